/*
 * Chooses among BASIC, TWO_CARDS and THREE_CARDS, defaulting to BASIC, with
 * DraftCardsStateParameter as its parameter type.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class DraftCardsStateSwitch : StateSwitch<DraftCardsStateParameter, DraftCardsStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            TWO_CARDS,
            THREE_CARDS,
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        /// <summary>
        /// States match only when they are the same enum value.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
