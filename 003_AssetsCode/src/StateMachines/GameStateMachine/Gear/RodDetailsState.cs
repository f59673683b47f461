/*
 * Window state showing a rod's details. It subscribes to the change button on resume and
 * unsubscribes on pause. Change opens the gear window with this rod preselected and removes this
 * state from history. rodChanged is raised only through OnRodChanged.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using UnityEngine;  

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class RodDetailsState : WindowState<RodDetailsState, RodDetailsWindow, RodDetailsWindow.Model>
	{
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.changeButtonClicked += OnChangeButtonClicked; 
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.changeButtonClicked -= OnChangeButtonClicked;
        }

        private void OnChangeButtonClicked()
        {
            // The rod becomes InitialRod, which GearWindowState keeps as the rod to preselect.
            ChangeStateAndRemoveMeFromHistory<GearWindowState>().Setup(new GearWindowState.Model {InitialRod = stateModel.Rod});
        }

        public event System.Action<RodModel> rodChanged;
        private void OnRodChanged(RodModel rod)
        {
            if (rodChanged != null)
            {
                rodChanged(rod);
            }
        }
    }
}
