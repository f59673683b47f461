/*
 * Gives PerkSlotStateSwitch four states: BASIC, ACTIVE, EMPTY and LOCKED. It defaults to BASIC and
 * treats states as equal only when they are the same enum value.
 */
using Assets.Code.Utils;

namespace Assets.Code.Gui.StateSwitches
{
    public class PerkSlotStateSwitch : StateSwitch<PerkSlotStateParameter, PerkSlotStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ACTIVE,
            EMPTY,
            LOCKED
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return (s1 == s2);
        }
    }
}
