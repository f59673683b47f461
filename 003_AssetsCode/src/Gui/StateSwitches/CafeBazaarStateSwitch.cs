/*
 * Defines a serializable parameter type and a StateSwitch over BASIC, ON and OFF, with BASIC as
 * the default and states compared by enum equality.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class CafeBazaarStateParameter : StateParameters<CafeBazaarStateSwitch.State> { }

    public class CafeBazaarStateSwitch : StateSwitch<CafeBazaarStateParameter, CafeBazaarStateSwitch.State>
    {
        /// <summary>
        /// When Start runs it calls Switch with OFF, so this switch asks for OFF at startup even
        /// though DefaultState reports BASIC.
        /// </summary>
        private void Start()
        {
            Switch(State.OFF);
        }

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
            ON,
            OFF
        }
    }
}
