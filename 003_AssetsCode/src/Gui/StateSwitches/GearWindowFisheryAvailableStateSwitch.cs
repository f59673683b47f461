/*
 * State switch that marks a fishery in the gear window as AVAILABLE or BLOCKED, with BASIC as its
 * default state.
 */
namespace Assets.Code.Gui.StateSwitches {
    public class GearWindowFisheryAvailableStateSwitch : StateSwitch<GearWindowFisheryAvailableStateParameter, GearWindowFisheryAvailableStateSwitch.State> {
        public enum State {
            BASIC,
            AVAILABLE,
            BLOCKED
        }

        protected override State DefaultState { get { return State.BASIC; } }
    }
}
