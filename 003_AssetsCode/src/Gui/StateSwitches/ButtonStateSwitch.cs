/*
 * Reuses Button.ButtonState rather than a nested enum, so the parameter type and the StateSwitch
 * share it; the default is NORMAL and states match only when equal by ==.
 */
using System;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches {
    [Serializable]
    public class ButtonStateParameter : StateParameters<Button.ButtonState> { }

    public class ButtonStateSwitch : StateSwitch<ButtonStateParameter, Button.ButtonState> {
        protected override Button.ButtonState DefaultState {
            get { return Button.ButtonState.NORMAL; }
        }

        protected override bool AreStatesEquals(Button.ButtonState s1, Button.ButtonState s2) {
            return s1 == s2;
        }

    }
}
