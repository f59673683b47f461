/*
 * Declares a serializable parameter type and a StateSwitch over BASIC, BIGGER_FISH and
 * SMALLER_FISH for a contest fish element, reporting BASIC as the default and comparing states
 * directly.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class ContestFishElementStateParameter : StateParameters<ContestFishElementStateSwitch.State> { }

    public class ContestFishElementStateSwitch : StateSwitch<ContestFishElementStateParameter, ContestFishElementStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            BIGGER_FISH,
            SMALLER_FISH
        }
    }
}
