/*
 * Window state for a rod that listens for the window's confirm click and exposes luresUnassgined
 * for other states to subscribe to. OnLuresUnassigned returns to the previous state before
 * invoking it.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows.Gear;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class GearUnassignLuresState : WindowState<GearUnassignLuresState, GearUnassignLuresWindow, RodModel >
	{
	    public OrderedDelegate luresUnassgined = new OrderedDelegate();

        protected override void CreateDispatcher()
	    {
	        base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.confirmClicked, OnConfirmClicked);
	    }

	    private void OnConfirmClicked()
	    {
	    }

	    private void OnLuresUnassigned()
	    {
	        GoBackToPreviousState();
            luresUnassgined.Invoke();
        }
	}
}
