/*
 * Serializable state parameters keyed by the premium gear switch's states.
 */
namespace Assets.Code.Gui.StateSwitches {
    using Assets.Code.Utils.StateSwitches;
    using System;

    [Serializable]
    public class PremiumGearStateParameter : StateParameters<PremiumGearStateSwitch.State> {
    }
}
