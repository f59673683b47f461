/*
 * Pairs a serializable parameter type with a StateSwitch over a three-value enum for a currency
 * purchase button, where BASIC is the default and states compare equal only as the same value.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class BuyWithCurrencyButtonStateParameter : StateParameters<BuyWithCurrencyButtonStateSwitch.State> { }

    public class BuyWithCurrencyButtonStateSwitch : StateSwitch<BuyWithCurrencyButtonStateParameter, BuyWithCurrencyButtonStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            HC,
            SC
        }
    }
}
