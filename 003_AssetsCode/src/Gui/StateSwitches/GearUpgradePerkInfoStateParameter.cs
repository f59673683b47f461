/*
 * Serializable state parameters keyed by the gear upgrade perk info switch's states.
 */
namespace Assets.Code.Gui.StateSwitches {
    using Assets.Code.Utils.StateSwitches;
    using System;

    [Serializable]
    public class GearUpgradePerkInfoStateParameter : StateParameters<GearUpgradePerkInfoStateSwitch.State> {
    }
}
