/*
 * Two-state switch, BASIC by default or FISH_PERK, with ExtendedGearUpgradePerkInfoStateParameter
 * as its parameter type.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class ExtendedGearUpgradePerkInfoStateSwitch : StateSwitch<ExtendedGearUpgradePerkInfoStateParameter, ExtendedGearUpgradePerkInfoStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            FISH_PERK,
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
