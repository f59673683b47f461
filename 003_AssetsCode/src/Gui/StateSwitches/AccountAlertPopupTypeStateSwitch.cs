/*
 * Declares the states of an account alert popup for the generic StateSwitch base: three State
 * values, BASIC as the default, and equality by plain enum value.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class AccountAlertPopupTypeStateParameter : StateParameters<AccountAlertPopupTypeStateSwitch.State> { }

    public class AccountAlertPopupTypeStateSwitch : StateSwitch<AccountAlertPopupTypeStateParameter, AccountAlertPopupTypeStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            CONNECT_SOCIAL,
            LOGIN
        }

        /// <summary>
        /// Reported to the base class as the default state; here that is BASIC.
        /// </summary>
        protected override State DefaultState { get { return State.BASIC; } }

        protected override bool AreStatesEquals(State s1, State s2)
        {
            return s1 == s2;
        }
    }

}
