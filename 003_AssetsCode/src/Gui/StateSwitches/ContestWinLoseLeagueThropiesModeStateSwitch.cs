/*
 * Couples a serializable parameter type with a StateSwitch for a league trophies mode in the
 * contest win or lose view, whose states are BASIC, MIN and MAX; BASIC is the default and equality
 * is a direct comparison.
 */
using System;
using UnityEngine;

using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestWinLoseLeagueThropiesModeStateParameter : StateParameters<ContestWinLoseLeagueThropiesModeStateSwitch.State> { }

    public class ContestWinLoseLeagueThropiesModeStateSwitch : StateSwitch<ContestWinLoseLeagueThropiesModeStateParameter, ContestWinLoseLeagueThropiesModeStateSwitch.State>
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
            MIN,
            MAX
        }
    }
}
