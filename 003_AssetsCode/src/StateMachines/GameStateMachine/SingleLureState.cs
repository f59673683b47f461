/*
 * Detail window state for a single lure. It can step through a list of lures with wraparound and
 * marks a lure as seen when it is first shown. It forwards fuse, equip, add and sell actions to
 * the managers and refreshes the window when they complete. Window and experience events are
 * subscribed on resume and removed on pause.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using System.Collections.Generic;

namespace Assets.Code.StateMachines.GameStateMachine {
	public partial class SingleLureState : WindowState<SingleLureState, SingleLureWindow, LureModel, bool, FisheryModel> {
		private LureModel lureModel;
		private List<LureModel> allLureModels;
		private bool isNew;
		private int lureIndex;

		private static readonly string FUSION_STEP_ID = "lure_upgrade";
		private static readonly string EQUIP_STEP_ID = "lure_equip";

		public SingleLureState() { }

		/// <summary>
		/// lureIndex is the lure's position in allLures and drives the previous and next
		/// navigation.
		/// </summary>
		public void Init(List<LureModel> allLures, LureModel lureModel) {
			this.allLureModels = allLures;
			lureIndex = allLures.IndexOf(lureModel);
			Setup(lureModel);
		}

		/// <summary>
		/// isNew is read before the lure is marked as seen, so the window still shows it as new
		/// this time.
		/// </summary>
		private void Setup(LureModel lureModel) {
			this.lureModel = lureModel;

			isNew = lureModel.IsNew;
			if (isNew) {
				Game.LureManager.MarkLureAsSeen(lureModel.Id);
			}

			SetupWindowContent();
		}

		protected override void OnResumeState() {
			base.OnResumeState();
			window.close += GoBackToPreviousState;
			window.fusion += OnFusion;
			window.equip += OnEquip;
			window.add += OnAdd;
			window.sell += OnSell;
			window.previousLure += OnPreviousLure;
			window.nextLure += OnNextLure;
			window.showFish += OnFishTaped;
			Game.PlayerManager.Player.Resources.Experience.update += AnimateLevelUp;
			window.experienceAnimationFinished += TryShowMessage;
		}

		protected override void OnPauseState() {
			base.OnPauseState();
			window.close -= GoBackToPreviousState;
			window.fusion -= OnFusion;
			window.equip -= OnEquip;
			window.add -= OnAdd;
			window.sell -= OnSell;
			window.previousLure -= OnPreviousLure;
			window.nextLure -= OnNextLure;
			window.showFish -= OnFishTaped;
			Game.PlayerManager.Player.Resources.Experience.update -= AnimateLevelUp;
			window.experienceAnimationFinished -= TryShowMessage;
		}

		private void SetupWindowContent() {
			Setup(lureModel, isNew, Game.FisheryManager.CurrentFisheryModel);
		}

		/// <summary>
		/// The fuse button stays disabled until a request fails or the experience animation
		/// finishes in TryShowMessage.
		/// </summary>
		private void OnFusion() {
			window.SetFuseButtonEnabled(false);
			window.LockLureCardStats();
			Game.LureManager.UpgradeLure(lureModel, OnFusionCompleted, OnRequestFailed);
		}

		private void OnPreviousLure() {
			// Adding Count before the modulo keeps the index non-negative; with 5 lures, index 0
			// goes to (0 - 1 + 5) % 5 = 4.
			lureIndex = (lureIndex - 1 + allLureModels.Count) % allLureModels.Count;
			Setup(allLureModels[lureIndex]);
		}

		private void OnNextLure() {
			// Wraps from the last lure to the first; with 5 lures, 4 becomes 0.
			lureIndex = (lureIndex + 1) % allLureModels.Count;
			Setup(allLureModels[lureIndex]);
		}

		/// <summary>
		/// The fishery is switched and its assets downloaded first; the lure is equipped only in
		/// that success callback, and a failure at either step goes to OnRequestFailed.
		/// </summary>
		private void OnEquip() {
			this.Game.FisheryManager.ChangeFisheryAndDownloadAssets(
				lureModel.Fishery.Id,
				() => Game.LureManager.EquipLure(lureModel.Id, true, OnEquipCompleted, OnRequestFailed),
				OnRequestFailed);
		}

		private void OnAdd() {
			Game.LureManager.AddLure(lureModel.Id, 1, OnAddCompleted, OnRequestFailed);
		}

		private void OnSell() {
			Game.LureManager.SellLure(lureModel, false, OnSellCompleted, OnRequestFailed);
		}

		private void OnFusionCompleted() {
			window.ShowFusionAnimation();
			SetupWindowContent();
		}

		/// <summary>
		/// A successful equip leaves this screen for the main screen.
		/// </summary>
		private void OnEquipCompleted() {
            Game.GameStateMachine.BackToMainscreen(true);
		}

		private void OnAddCompleted() {
			Setup(lureModel);
		}

		private void OnSellCompleted() {
			window.ShowSellAnimation();
			SetupWindowContent();
		}

		private void OnRequestFailed() {
			window.SetFuseButtonEnabled(true);
		}

		private void TryShowMessage() {
			window.SetFuseButtonEnabled(true);
			Game.GameStateMachine.AddState<CheckForMessagesState>();
		}

		/// <summary>
		/// The tutorial setup runs only while a tutorial mini step is active.
		/// </summary>
		protected override void SetupWindowImplementation() {
			base.SetupWindowImplementation();
			if (Game.TutorialManager.CurrentTutorialMiniStep != null) {
				window.SetupTutorial(lureModel, isNew, this.Game.FisheryManager.CurrentFisheryModel);
			}
		}

		/// <summary>
		/// Raised on each player experience update; the animation options come from the current
		/// upgrade's fusion experience reward.
		/// </summary>
		private void AnimateLevelUp() {
			window.AnimateLevelUp(Content.GetExpAnimationOptions(lureModel.CurrentUpgrade.FusionExpReward));
		}
	}
}
