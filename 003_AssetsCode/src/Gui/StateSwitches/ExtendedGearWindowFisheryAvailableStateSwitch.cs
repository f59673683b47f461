/*
 * Switches between FISHERY_AVAILABLE, the default, and FISHERY_UNAVAILABLE, with
 * ExtendedGearWindowFisheryAvailableStateParameter as its parameter type.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class ExtendedGearWindowFisheryAvailableStateSwitch : StateSwitch<ExtendedGearWindowFisheryAvailableStateParameter, ExtendedGearWindowFisheryAvailableStateSwitch.State>
    {
        public enum State
        {
            FISHERY_AVAILABLE,
            FISHERY_UNAVAILABLE,
        }

        protected override State DefaultState
        {
            get { return State.FISHERY_AVAILABLE; }
        }

        /// <summary>
        /// States match only when they are the same enum value, so no two values are treated alike.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
