/*
 * A three-state switch for a fishery's lock display, driven by FisheryLevelLockStateParameter; its
 * default is BASIC, not INACTIVE.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class FisheryLevelLockStateSwitch : StateSwitch<FisheryLevelLockStateParameter, FisheryLevelLockStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LEVEL_LOCK,
            INACTIVE,
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        /// <summary>
        /// States match only when they are the same enum value.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
