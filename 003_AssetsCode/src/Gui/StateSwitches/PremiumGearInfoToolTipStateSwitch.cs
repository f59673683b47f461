/*
 * State switch for the premium gear info tooltip, with the states HIDDEN, VISIBLE or the default
 * BASIC.
 */
namespace Assets.Code.Gui.StateSwitches {
    public class PremiumGearInfoToolTipStateSwitch : StateSwitch<PremiumGearInfoToolTipStateParameter, PremiumGearInfoToolTipStateSwitch.State> {
        public enum State {
            BASIC,
            HIDDEN,
            VISIBLE
        }

        protected override State DefaultState { get { return State.BASIC; } }
    }
}
