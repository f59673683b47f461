/*
 * Gives a contest card changer a serializable parameter type and a StateSwitch over BASIC,
 * ONE_CARD, TWO_CARDS and THREE_CARDS, where BASIC is the default and states compare equal only
 * when identical.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestCardsChangerStateParameter : StateParameters<ContestCardsChangerStateSwitch.State> { }

    public class ContestCardsChangerStateSwitch : StateSwitch<ContestCardsChangerStateParameter, ContestCardsChangerStateSwitch.State>
    {
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            ONE_CARD,
            TWO_CARDS,
            THREE_CARDS
        }
    }
}
