/*
 * State switch that chooses between a lure card view and a reward view, with BASIC as its default
 * state.
 */
namespace Assets.Code.Gui.StateSwitches {
    public class LureCardRewardStateSwitch : StateSwitch<LureCardRewardStateSwitchParameter, LureCardRewardStateSwitch.State> {
        public enum State {
            BASIC,
            LURE_CARD,
            REWARD
        }

        protected override State DefaultState { get { return State.BASIC; } }
    }
}
