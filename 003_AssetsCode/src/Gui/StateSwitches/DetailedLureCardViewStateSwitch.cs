/*
 * Picks among four states, BASIC by default, NOT_HAVING, READY_TO_FUSE and ALL_STARS, with
 * DetailedLureCardViewStateParameter as its parameter type.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class DetailedLureCardViewStateSwitch : StateSwitch<DetailedLureCardViewStateParameter, DetailedLureCardViewStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            NOT_HAVING,
            READY_TO_FUSE,
            ALL_STARS,
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        /// <summary>
        /// Two states match only when they are the same enum value.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
