/*
 * Serializable state parameters keyed by the gear window fishery availability states.
 */
namespace Assets.Code.Gui.StateSwitches {
    using Assets.Code.Utils.StateSwitches;
    using System;

    [Serializable]
    public class GearWindowFisheryAvailableStateParameter : StateParameters<GearWindowFisheryAvailableStateSwitch.State> {
    }
}
