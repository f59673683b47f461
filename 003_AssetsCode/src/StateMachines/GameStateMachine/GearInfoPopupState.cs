/*
 * Pairs GearInfoPopup with a RodContentModel; all behaviour comes from WindowState.
 */
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class GearInfoPopupState : WindowState<GearInfoPopupState, GearInfoPopup, RodContentModel> {}
}
