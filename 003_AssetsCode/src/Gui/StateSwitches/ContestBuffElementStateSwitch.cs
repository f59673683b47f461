/*
 * Declares a serializable parameter type and a StateSwitch for a contest buff element, whose four
 * states combine pressed or basic with or without buttons; BASIC is the default and == decides
 * equality.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ContestBuffElementStateParameter : StateParameters<ContestBuffElementStateSwitch.State> { }

    public class ContestBuffElementStateSwitch : StateSwitch<ContestBuffElementStateParameter, ContestBuffElementStateSwitch.State>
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
            BUFF_PRESSED,
            BUFF_PRESSED_NO_BUTTONS,
            BASIC_NO_BUTTONS
        }
    }
}
