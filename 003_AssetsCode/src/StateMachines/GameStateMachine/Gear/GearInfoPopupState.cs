/*
 * Window state that shows an information popup for a rod's content model and adds no behaviour of
 * its own.
 */
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
    public class GearInfoPopupState : WindowState<GearInfoPopupState, GearInfoPopup, RodContentModel>
    {
    }
}
