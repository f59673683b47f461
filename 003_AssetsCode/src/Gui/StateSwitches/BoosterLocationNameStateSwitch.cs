/*
 * Declares a switch for a booster's location name: VISIBLE, HIDDEN, or a BASIC default, with
 * states compared by enum value.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class BoosterLocationNameStateParameter : StateParameters<BoosterLocationNameStateSwitch.State> { }

    public class BoosterLocationNameStateSwitch : StateSwitch<BoosterLocationNameStateParameter, BoosterLocationNameStateSwitch.State>
    {
        /// <summary>
        /// BASIC is separate from VISIBLE and HIDDEN, so the default picks neither of them.
        /// </summary>
        public enum State
        {
            BASIC,
            VISIBLE,
            HIDDEN
        }

        protected override State DefaultState { get { return State.BASIC; } }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
