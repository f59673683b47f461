/*
 * Binds the boss slot enum to the generic StateSwitch base, with BASIC as the default state and
 * two states counted equal only when they are the same enum value.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    public class BossSlotStateSwitch : StateSwitch<BossSlotStateParameter, BossSlotStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC, 
            BOSS_LOCKED,
            BOSS_ACHIEVED,
            BOSS_ACTIVE,
            BOSS_LOCKED_BY_GEAR
        }
    }
}
