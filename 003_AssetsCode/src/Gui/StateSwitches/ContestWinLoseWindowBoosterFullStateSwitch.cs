/*
 * Defines a serializable parameter type and a StateSwitch for a booster's fullness in the contest
 * win or lose window, over BASIC, FULL, NOT_FULL and NOT_HAVING, with BASIC as the default and
 * states compared by ==.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestWinLoseWindowBoosterFullStateParameter : StateParameters<ContestWinLoseWindowBoosterFullStateSwitch.State> { }

    public class ContestWinLoseWindowBoosterFullStateSwitch : StateSwitch<ContestWinLoseWindowBoosterFullStateParameter, ContestWinLoseWindowBoosterFullStateSwitch.State>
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
            FULL,
            NOT_FULL,
            NOT_HAVING,
        }
    }
}
