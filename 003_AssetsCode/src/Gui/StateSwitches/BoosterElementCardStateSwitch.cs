/*
 * Declares a four-state switch for a booster card element, BASIC, LURE_CARD, REWARD or ROD_CARD,
 * with BASIC as the default and states compared by value.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    /// <summary>
    /// LureCardRewardStateParameter is the parameter type this switch is bound to, despite the
    /// different name.
    /// </summary>
    [Serializable]
    public class LureCardRewardStateParameter : StateParameters<BoosterElementCardStateSwitch.State> { }

    public class BoosterElementCardStateSwitch : StateSwitch<LureCardRewardStateParameter, BoosterElementCardStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LURE_CARD,
            REWARD,
            ROD_CARD
        }

        protected override State DefaultState { get { return State.BASIC; } }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
