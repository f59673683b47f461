/*
 * Runs the booster card reveal in two phases, switched by summaryShown. Until the summary is up,
 * skipping, showing every card, back or close shows the summary and raises summary. After that,
 * back, close, Space or native back closes the window and raises closed. Window events and the
 * Space key are subscribed on resume and removed on pause, so the handlers are only attached while
 * the state is resumed. Destroying the state records the "booster_open" tutorial step.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class BoosterCardsState : WindowState<BoosterCardsState, BoosterCardsWindow, ClaimableRewardPartModel>
    {
        public OrderedDelegate closed = new OrderedDelegate();
        public OrderedDelegate summary = new OrderedDelegate();

        /// <summary>
        /// Set only by ShowSummary and never cleared here. It gates CloseSummary,
        /// OnBackButtonClicked and CloseOnNativeBackButtonClicked.
        /// </summary>
        private bool summaryShown = false;

        protected override void OnResumeState()
		{
			base.OnResumeState();
			window.allCardsShown += OnAllCardsShown;
            window.upgrade += Upgrade;
            window.rodClicked += OnRodClicked;
            window.skip += ShowSummary;
            // Both Space handlers sit on the same key. CloseSummary ignores the press until the
            // summary is shown, so it cannot close the window during the reveal.
            Game.KeyboardManager.onClicked(KeyCode.Space).Add(window.OnCardClicked);
            Game.KeyboardManager.onClicked(KeyCode.Space).Add(CloseSummary);
		}

        protected override void OnPauseState()
		{
			base.OnPauseState();
			window.allCardsShown -= OnAllCardsShown;
            window.upgrade -= Upgrade;
            window.rodClicked -= OnRodClicked;
            window.skip -= ShowSummary;
            Game.KeyboardManager.onClicked(KeyCode.Space).Remove(window.OnCardClicked);
            Game.KeyboardManager.onClicked(KeyCode.Space).Remove(CloseSummary);
		}

        protected override void OnDestroyState()
        {
            base.OnDestroyState();
            Game.TutorialManager.UpdateLocalStep("booster_open");
        }

		private void OnFTUEGoToAlbum()
		{
			Game.GameStateMachine.BackToMainscreen(true);
			ChangeState<CardAlbumWindowState>().Setup(new CardAlbumWindowState.Model
			{
				Lures = Game.PlayerManager.Player.Backpack.Lures,
				VisibleFish = Game.FisheryManager.VisibleFish,
				InitialLure = null
			});
		}

		private void OnAllCardsShown()
		{
            ShowSummary();
		}
        
        private void CloseSummary()
        {
            if (summaryShown)
            {
                OnCloseButtonClicked();
            }
        }

        protected override void OnCloseButtonClicked()
        {
            OnBackButtonClicked();
        }

        protected override void OnBackButtonClicked()
        {
            // Two back presses are needed from the reveal: the first shows the summary and the
            // second closes the window.
            if (summaryShown)
            {
                DoCloseWindow();
            }
            else
            {
                ShowSummary();
            }
        }

        private void ShowSummary()
        {
            summaryShown = true;
            window.ShowSummary();
            summary.Invoke();
        }

        private void DoCloseWindow()
        {
            // The base back handler performs the close, and closed is raised after it.
            base.OnBackButtonClicked();
            closed.Invoke();
        }
        
        private void Upgrade(LureModel lureModel)
		{
			// The fusion animation runs only from the success callback. A failed upgrade passes
			// DoNothing, so nothing changes in the window.
			Game.LureManager.UpgradeLure(lureModel, () => window.AnimateFusion(lureModel), DoNothing);
		}
		
		private void OnRodClicked(RodModel rod)
		{
			Game.GameStateMachine.AddState<Gear.RodDetailsState>().Setup(new RodDetailsWindow.Model
			{
				Rod = rod
			});
		}
		
		/// <summary>
		/// This returns true only once the summary has been shown, so native back closes the window
		/// in the second phase only.
		/// </summary>
		protected override bool CloseOnNativeBackButtonClicked
		{
		    get { return summaryShown; }
		}

	}
}
