/*
 * Two-state switch between NOT_MAX and MAX, defaulting to NOT_MAX, with
 * ExtendedGearMaxLevelStateParameter as its parameter type.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class ExtendedGearMaxLevelStateSwitch : StateSwitch<ExtendedGearMaxLevelStateParameter, ExtendedGearMaxLevelStateSwitch.State>
    {
        public enum State
        {
            NOT_MAX,
            MAX,
        }

        protected override State DefaultState
        {
            get { return State.NOT_MAX; }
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
