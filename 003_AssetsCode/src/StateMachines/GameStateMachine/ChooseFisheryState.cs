/*
 * Shows one fishery at a time in ChooseFisheryWindow, starting from the player's current fishery.
 * Previous and next step through the content's fisheries with wrap-around. Choosing one asks
 * FisheryManager to switch and download assets, then returns to the previous state on success. The
 * collections button opens the profile's collections tab. Window handlers are added on resume and
 * removed on pause, so a paused state does not react.
 */
using Assets.Code.Managers;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using System;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChooseFisheryState : WindowState<ChooseFisheryState, ChooseFisheryWindow, FisheryModel>
    {
        private Counter changeFisheryCounter;

        protected override void OnStartState()
        {
            base.OnStartState();
            Setup(Game.FisheryManager.CurrentFisheryModel);
        }

        protected override void OnResumeState()
        {
			base.OnResumeState ();
            window.chooseFishery += OnChooseFishery;
            window.switchToNextFishery += this.OnSwitchToNextFishery;
            window.switchToPreviousFishery += this.OnSwitchToPreviousFishery;
			window.showCollections += OnShowCollections;
        }

        protected override void OnPauseState()
        {
            window.chooseFishery -= OnChooseFishery;
            window.switchToNextFishery -= this.OnSwitchToNextFishery;
            window.switchToPreviousFishery -= this.OnSwitchToPreviousFishery;
			window.showCollections -= this.OnShowCollections;

			base.OnPauseState ();
        }

        private void OnChooseFishery()
        {
            this.ChangeFishery(GoBackToPreviousState);
        }

        private void OnUpgradeEquipment()
        {
        }

        /// <summary>
        /// On failure the state stays open, and OnFisheryChangeFailed only hides the throbber.
        /// </summary>
        private void ChangeFishery(System.Action onCompleted)
        {
            Game.FisheryManager.ChangeFisheryAndDownloadAssets(
                this.stateModel.Id,
                onCompleted,
                this.OnFisheryChangeFailed
            );
        }

		private void StartBossFishing()
		{
		}

        private void OnFisheryChangeFailed()
        {
            this.Game.WindowManager.HideThrobber();
        }


        private void OnSwitchToNextFishery()
        {
            Setup(GetFishery(Game.FisheryManager.GetFisheryIndex(stateModel) + 1));
        }

        private void OnSwitchToPreviousFishery()
        {
            Setup(GetFishery(Game.FisheryManager.GetFisheryIndex(stateModel) - 1));
        }

		private void OnShowCollections()
		{
			this.ChangeState <MyProfileState> ().ShowCollectionsTab ();
		}

        /// <summary>
        /// Adding the count before the modulo wraps both ends: with 4 fisheries, index -1 gives 3
        /// and index 4 gives 0.
        /// </summary>
        private FisheryModel GetFishery(int index)
        {
            return Game.FisheryManager.GetFishery((index + Content.Fisheries.Count) % Content.Fisheries.Count);
        }
    }
}
