/*
 * Pairs a serializable parameter type with a StateSwitch for a contest end top bar, whose states
 * are BASIC, CONTEST_WIN, CONTEST_LOSE and CONTEST_DRAW; BASIC is the default and equality uses
 * ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestEndTopBarStateParameter : StateParameters<ContestEndTopBarStateSwitch.State> { }

    public class ContestEndTopBarStateSwitch : StateSwitch<ContestEndTopBarStateParameter, ContestEndTopBarStateSwitch.State>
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
            CONTEST_WIN,
            CONTEST_LOSE,
            CONTEST_DRAW
        }
    }
}
