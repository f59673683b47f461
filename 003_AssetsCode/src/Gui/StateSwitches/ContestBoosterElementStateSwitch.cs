/*
 * Couples a serializable parameter type with a StateSwitch over BASIC, ACTIVE and NOT_ACTIVE for a
 * contest booster element, reporting BASIC as the default and comparing states with ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class ContestBoosterElementStateParameter : StateParameters<ContestBoosterElementStateSwitch.State> { }

    public class ContestBoosterElementStateSwitch : StateSwitch<ContestBoosterElementStateParameter, ContestBoosterElementStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            ACTIVE,
            NOT_ACTIVE,
        }
    }
}
