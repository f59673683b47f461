/*
 * Serializable state parameters keyed by the gear window confirm popup's button states.
 */
namespace Assets.Code.Gui.StateSwitches {
    using Assets.Code.Utils.StateSwitches;
    using System;

    [Serializable]
    public class GearWindowConfirmPopupButtonsStateParameter : StateParameters<GearWindowConfirmPopupButtonsStateSwitch.State> {
    }
}
