/*
 * Serializable state parameters keyed by the gear max-level switch's states.
 */
namespace Assets.Code.Gui.StateSwitches {
    using Assets.Code.Utils.StateSwitches;
    using System;

    [Serializable]
    public class GearMaxLevelStateParameter : StateParameters<GearMaxLevelStateSwitch.State> {
    }
}
