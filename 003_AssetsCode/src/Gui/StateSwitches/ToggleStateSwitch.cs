/*
 * On/off switch with a third BASIC state, which is the default before any bool is given.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ToggleStateParameter : StateParameters<ToggleStateSwitch.State>
    {
    }

    public class ToggleStateSwitch : StateSwitch<ToggleStateParameter, ToggleStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ON,
            OFF,
        }
        
        /// <summary>
        /// Maps true to ON and false to OFF. BASIC is reachable only through the inherited enum
        /// overloads or as the initial default.
        /// </summary>
        public void Switch(bool isOn)
        {
            Switch(isOn ? State.ON : State.OFF);
        }

        /// <summary>
        /// Same mapping, but it goes through SwitchImmediately and its shared transition options.
        /// </summary>
        public void SwitchImmediately(bool isOn)
        {
            SwitchImmediately(isOn ? State.ON : State.OFF);
        }

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }
}
