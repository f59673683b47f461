/*
 * Switches among BASIC and four difficulty states from EASY to EXTREME, with BASIC as default and
 * DifficultyLevelColorSwitchStateParameter as its parameter type.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class DifficultyLevelColorSwitchStateSwitch : StateSwitch<DifficultyLevelColorSwitchStateParameter, DifficultyLevelColorSwitchStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            EASY,
            MEDIUM,
            HARD,
            EXTREME,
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
