/*
 * Ties a serializable parameter type to a StateSwitch over BASIC, DRAW, WIN and LOSE for a contest
 * middle ring; BASIC is the default and two states count as equal only when identical.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestMiddleRingStateParameter : StateParameters<ContestMiddleRingStateSwitch.State> { }

    public class ContestMiddleRingStateSwitch : StateSwitch<ContestMiddleRingStateParameter, ContestMiddleRingStateSwitch.State>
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
            DRAW,
            WIN,
            LOSE
        }
    }
}
