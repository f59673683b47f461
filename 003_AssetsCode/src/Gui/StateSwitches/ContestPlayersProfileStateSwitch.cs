/*
 * Pairs a serializable parameter type with a StateSwitch over BASIC, WINING and LOSING for contest
 * player profiles, reporting BASIC as the default and treating states as equal only when
 * identical.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestPlayersProfileStateParameter : StateParameters<ContestPlayersProfileStateSwitch.State> { }

    public class ContestPlayersProfileStateSwitch : StateSwitch<ContestPlayersProfileStateParameter, ContestPlayersProfileStateSwitch.State>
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
            WINING,
            LOSING
        }
    }
}
