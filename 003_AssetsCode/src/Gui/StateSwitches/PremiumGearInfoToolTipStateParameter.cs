/*
 * Serializable state parameters keyed by the premium gear tooltip switch's states.
 */
namespace Assets.Code.Gui.StateSwitches {
    using Assets.Code.Utils.StateSwitches;
    using System;

    [Serializable]
    public class PremiumGearInfoToolTipStateParameter : StateParameters<PremiumGearInfoToolTipStateSwitch.State> {
    }
}
