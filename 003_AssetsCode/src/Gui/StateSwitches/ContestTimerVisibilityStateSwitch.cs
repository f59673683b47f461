/*
 * Declares a serializable parameter type and a StateSwitch controlling a contest timer's
 * visibility through BASIC, TIMER_VISIBLE and TIMER_HIDDEN states; DefaultState returns BASIC, and
 * AreStatesEquals compares the two values with ==.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestTimerVisibilityStateParameter : StateParameters<ContestTimerVisibilityStateSwitch.State> { }

    public class ContestTimerVisibilityStateSwitch : StateSwitch<ContestTimerVisibilityStateParameter, ContestTimerVisibilityStateSwitch.State>
    {
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }

        public enum State
        {
            BASIC,
            TIMER_VISIBLE,
            TIMER_HIDDEN
        }
    }
}
