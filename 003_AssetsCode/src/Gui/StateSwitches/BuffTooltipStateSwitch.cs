/*
 * Declares a serializable parameter type for buff tooltip states and a StateSwitch over the same
 * nested enum, whose default is BASIC and whose equality test is a plain enum comparison.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class BuffTooltipStateParameter : StateParameters<BuffTooltipStateSwitch.State> { }

    public class BuffTooltipStateSwitch : StateSwitch<BuffTooltipStateParameter, BuffTooltipStateSwitch.State> {
        protected override State DefaultState {
            get { return State.BASIC; }
        }

        protected override bool AreStatesEquals(State s1, State s2) {
            return s1 == s2;
        }

        public enum State {
            BASIC,
            TOOLTIP_CENTER,
            TOOLTIP_LEFT
        }
    }
}
