/*
 * State switch for the gear window confirm popup's buttons: a single OK, confirm plus cancel, or
 * the default BASIC.
 */
namespace Assets.Code.Gui.StateSwitches {
    public class GearWindowConfirmPopupButtonsStateSwitch : StateSwitch<GearWindowConfirmPopupButtonsStateParameter, GearWindowConfirmPopupButtonsStateSwitch.State> {
        public enum State {
            BASIC,
            OK,
            CONFIRM_AND_CANCEL
        }

        protected override State DefaultState { get { return State.BASIC; } }
    }
}
