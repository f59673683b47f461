/*
 * Serializable state parameters keyed by the gear perk icon switch's states.
 */
namespace Assets.Code.Gui.StateSwitches {
    using Assets.Code.Utils.StateSwitches;
    using System;

    [Serializable]
    public class GearPerkIconStateParameter : StateParameters<GearPerkIconStateSwitch.State> {
    }
}
