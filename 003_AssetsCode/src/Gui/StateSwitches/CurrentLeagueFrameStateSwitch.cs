/*
 * Two-state switch, NORMAL by default or CURRENT, with CurrentLeagueFrameStateParameter as its
 * parameter type.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class CurrentLeagueFrameStateSwitch : StateSwitch<CurrentLeagueFrameStateParameter, CurrentLeagueFrameStateSwitch.State>
    {
        public enum State
        {
            NORMAL,
            CURRENT,
        }

        protected override State DefaultState
        {
            get { return State.NORMAL; }
        }

        /// <summary>
        /// Plain enum equality, so each State value counts as distinct from every other.
        /// </summary>
        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
