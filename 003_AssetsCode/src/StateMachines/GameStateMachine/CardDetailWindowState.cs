/*
 * Shows one lure's card and runs its upgrade. On success the window is rebuilt and
 * CardUpgradeWindowState opens for the same lure. When that window closes, this state goes back,
 * or returns to the main screen while the first tutorial part is unfinished. It then tells the
 * calling state through OnFusionFinished, if one was set with SetupCallingState, and shows pending
 * messages unless a duel is in progress.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CardDetailWindowState : WindowState<CardDetailWindowState, CardDetailWindow, LureModel>
    {
		private WindowState callingState;

        public void SetupCallingState(WindowState callingState)
	    {
			this.callingState = callingState;
	    }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.upgrade += OnUpgrade;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.upgrade -= OnUpgrade;
        }

        private void OnUpgrade()
        {
            Game.LureManager.UpgradeLure(stateModel, OnLureUpgradeSuccess, OnLureUpgradeFailed);
        }
        
        public override void OnNativeBackButtonClicked()
        {
            OnBackButtonClicked();
        }

        private void OnLureUpgradeSuccess()
        {
            SetupWindow();

            var state = ChangeState<CardUpgradeWindowState>();
            state.Setup(stateModel);
            // Subscribes to the upgrade state's closed event, which that state raises after its
            // window closes.
            state.closed += OnFusionFinished;
        }

        private void OnFusionFinished()
        {
            if (Game.TutorialManager.FirstPartFinished)
            {
                OnBackButtonClicked();
            }
            else
            {
                Game.GameStateMachine.BackToMainscreen(true);
            }

			// The calling state is notified after the navigation step, so it may already be the
			// state on top again.
			if (callingState != null)
			{
				callingState.OnFusionFinished(stateModel);
			}
            TryShowMessage();
        }

        private void OnLureUpgradeFailed()
        {
        }

        private void TryShowMessage()
        {
            // During a duel no messages are shown.
            if (!Game.DuelsManager.IsDuringDuel)
            {
                Game.MessagesManager.ShowMessages(null);
            }
        }
    }
}
