/*
 * Two-state switch for gear views, either MAX_LEVEL or BASIC, where BASIC is the default state.
 */
namespace Assets.Code.Gui.StateSwitches {
    public class GearMaxLevelStateSwitch : StateSwitch<GearMaxLevelStateParameter, GearMaxLevelStateSwitch.State> {
        public enum State {
            BASIC,
            MAX_LEVEL
        }

        protected override State DefaultState { get { return State.BASIC; } }
    }
}
