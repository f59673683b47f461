/*
 * Defines a serializable parameter type and a StateSwitch for a contest booster popup button whose
 * states are BASIC, NORMAL, ARRIVED and BUY; BASIC is the default and equality is plain enum
 * comparison.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class ContestBoosterPopupButtonStateParameter : StateParameters<ContestBoosterPopupButtonStateSwitch.State> { }

    public class ContestBoosterPopupButtonStateSwitch : StateSwitch<ContestBoosterPopupButtonStateParameter, ContestBoosterPopupButtonStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            NORMAL,
            ARRIVED,
            BUY
        }
    }
}
