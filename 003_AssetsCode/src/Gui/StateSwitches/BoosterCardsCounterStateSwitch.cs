/*
 * Declares a switch for a booster's card counter: BASIC, COUNTER_HIDDEN or COUNTER_VISIBLE, with
 * BASIC as the default and states compared by enum value.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    /// <summary>
    /// Marked Serializable so Unity can store it in inspector fields.
    /// </summary>
    [Serializable]
    public class BoosterCardsCounterStateParameter : StateParameters<BoosterCardsCounterStateSwitch.State> { }

    public class BoosterCardsCounterStateSwitch : StateSwitch<BoosterCardsCounterStateParameter, BoosterCardsCounterStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            COUNTER_HIDDEN,
            COUNTER_VISIBLE
        }

        protected override State DefaultState { get { return State.BASIC; } }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
