/*
 * State switch that tells regular gear from premium gear, with BASIC as its default state.
 */
namespace Assets.Code.Gui.StateSwitches {
    public class PremiumGearStateSwitch : StateSwitch<PremiumGearStateParameter, PremiumGearStateSwitch.State> {
        public enum State {
            BASIC,
            REGULAR,
            PREMIUM
        }

        protected override State DefaultState { get { return State.BASIC; } }
    }
}
