/*
 * Shows the details of one lure: its name, fishery, rarity, current and next upgrade stats, and
 * buttons to fuse, equip, sell and, outside production, add it. Setup stores the lure and fishery,
 * then each Setup helper reads the stored lure to configure its part of the window. Button clicks,
 * card clicks and horizontal flings do not change the lure; they raise events for the owner to
 * handle. AnimateLevelUp plays a level-up animation guarded by a running flag, and a delayed
 * callback clears the flag and raises experienceAnimationFinished.
 */
using Assets.Code.Model.Item;
using System;
using System.Collections;
using Assets.Code.Components.StatusBar;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.lureAlbum;
using Assets.Code.View.Elements.StatusBar;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Windows {
	public class SingleLureWindow : Window, ISetupable<LureModel, bool, FisheryModel> {

		public event Action close;
		public event Action fusion;
		public event Action equip;
		public event Action add;
		public event Action sell;
		public event Action previousLure;
		public event Action nextLure;
		public event Action<FishContentModel> showFish;
		public event Action experienceAnimationFinished;

		[SerializeField] private TextContent lureNameText;
		[SerializeField] private TextContent fisheryNameText;
		[SerializeField] private TextContent rarityText;
		[SerializeField] private CurrentLureUpgradeStatsElement currentUpgradeStats;
		[SerializeField] private NextUpgradeLureStatsElement nextUpgradeStats;
		[SerializeField] private LureCardInjector lureCardInjector;
		[SerializeField] private PriceButtonInjector fusionButtonInjector;
		[SerializeField] private ButtonInjector equipButtonInjector;
		[SerializeField] private ButtonInjector addButtonInjector;
		[SerializeField] private PriceButtonInjector sellButtonInjector;
		[SerializeField] private DetailedLureCardViewStateSwitch stateSwitch;
		[SerializeField] private SingleLureWindowTradableStateSwitch tradableStateSwitch;
		[SerializeField] private global::Dallato.Input.GestureHandlers gestureHandlers;
		[SerializeField] private StatusBarElementInjector statusBarElementInjector;
		[SerializeField] private ButtonInjector fishInfoButton;
		[SerializeField] private AdvancedAnimator levelUpAnimation;
		[SerializeField] private TextContent xpBonusElement;
		[SerializeField] private GameObject tutorial;
		[SerializeField] private Button tutorialBlende;
		[SerializeField] private LureCardInjector tutorialCard;

		private LureModel lureModel;
		private FisheryModel currentFishery;
		/// <summary>
		/// Captured on the first AnimateLevelUp and reused afterwards, so every later shake starts
		/// from that first local position.
		/// </summary>
		private Vector3? experienceElementPosition;
		private bool expAnimationRunning;
		private bool wasTutorialFinished;

		/// <summary>
		/// Handlers are subscribed once here. The add button is hidden in production, but its click
		/// handler is still attached.
		/// </summary>
		protected override void Awake() {
			base.Awake();
			fusionButtonInjector.clicked += OnFusionButtonClicked;
			equipButtonInjector.clicked += OnEquipButtonClicked;
			sellButtonInjector.clicked += OnSellButtonClicked;
			// The add button is visible only when Config.ProductionEnvironment is false.
			addButtonInjector.gameObject.SetActive(!Config.ProductionEnvironment);
			addButtonInjector.clicked += OnAddButtonClicked;
			fishInfoButton.clicked += OnFishInfoButtonClicked;
			gestureHandlers.fling.Add(OnFling);
		}

		public StatusBar StatusBar {
			get { return statusBarElementInjector; }
		}

		/// <summary>
		/// Looked up again on each access with GetComponentInChildren, which returns the first
		/// match among the children.
		/// </summary>
		private ExperienceStatusBarElement ExperienceElement {
			get { return gameObject.GetComponentInChildren<ExperienceStatusBarElement>(); }
		}

		/// <summary>
		/// The lure and fishery fields must be assigned first, because every Setup helper below
		/// reads them.
		/// </summary>
		public void Setup(LureModel lure, bool isNew, FisheryModel currentFishery) {
			lureModel = lure;
			this.currentFishery = currentFishery;
			lureCardInjector.Component.SetupShowNew(isNew);
			lureCardInjector.Component.Setup(lure);
			SetupDetailsPanel();
			SetupEquipButton();
			SetupFusionButton();
			SetupTradeButtons();
			SetupTradableStateSwitch();
			SetupWindowStateSwitch();
			SetupFishInfoButton();
			ExperienceElement.SetupMode(AnimatedUpdatableElementMode.ForcedAnimate);
		}

		/// <summary>
		/// Once the blende has been clicked, wasTutorialFinished stays true and later calls leave
		/// the overlay hidden.
		/// </summary>
		public void SetupTutorial(LureModel lure, bool isNew, FisheryModel currentFishery) {
			if (!wasTutorialFinished) {
				tutorial.SetActive(true);
				tutorialCard.Component.SetupShowNew(isNew);
				tutorialCard.Component.Setup(lure);
				tutorialBlende.clicked += OnTutorialInfoFinished;
			}
		}

		private void OnTutorialInfoFinished(Button button) {
			wasTutorialFinished = true;
			tutorial.SetActive(false);
		}


		private void SetupFishInfoButton() {
			bool showButton = lureModel.Fish != null;
			fishInfoButton.gameObject.SetActive(showButton);
			// Unsubscribing before subscribing leaves at most one card-click handler from this
			// window when Setup runs again. Card clicks open fish info only when the lure has a
			// fish.
			lureCardInjector.Component.onCardClickedEvent -= OnLureCardClicked;
			if (showButton) {
				lureCardInjector.Component.onCardClickedEvent += OnLureCardClicked;
			}
		}

		private void OnLureCardClicked(LureCardElement obj) {
			OnFishInfoButtonClicked();
		}

		public void LockLureCardStats() {
			lureCardInjector.Component.LockLevelPanel();
		}

		private void SetupDetailsPanel() {
			// The lure's translation id is looked up together with the localized name of its fish,
			// or of its fishery when Fish is null.
			lureNameText.Text = Lockit.GetLockit(lureModel.TranslationId, Lockit.GetLockit(lureModel.Fish != null ? lureModel.Fish.TranslationId : lureModel.Fishery.TranslationId));
			fisheryNameText.Text = Lockit.GetLockit(lureModel.Fishery.TranslationId);
			rarityText.Text = lureModel.Rarity.ToString();
			rarityText.Color = Static.GetLureRarityColor(lureModel.Rarity);
			currentUpgradeStats.Setup(lureModel.CurrentUpgrade);
			nextUpgradeStats.Setup(lureModel, false);
		}

		private void SetupEquipButton() {
			// Enabled only for a lure that is available and not already equipped.
			equipButtonInjector.Component.SetEnabled(!lureModel.IsEquipped && lureModel.IsAvailable);
		}

		private void SetupFusionButton() {
			// At max level NextUpgrade is not read and the fusion price is not set again.
			if (lureModel.Level < lureModel.MaxLevel) {
				fusionButtonInjector.Setup(lureModel.NextUpgrade.UpgradePrice.DefaultPrice);
			}
		}

		private void SetupTradeButtons() {
			// The same IsSellable flag drives SetupTradableStateSwitch, so the sell button and the
			// tradable state always agree.
			var setEnabled = lureModel.IsSellable;

			sellButtonInjector.Component.SetEnabled(setEnabled);

			if (setEnabled) {
				sellButtonInjector.Setup(lureModel.SellPrice);
			}
		}

		/// <summary>
		/// An unavailable lure shows NOT_HAVING. An upgradeable lure shows READY_TO_FUSE. A
		/// non-upgradeable lure shows ALL_STARS at max level and BASIC otherwise. Any other status
		/// leaves the switch unchanged.
		/// </summary>
		private void SetupWindowStateSwitch() {
			if (lureModel.IsAvailable) {
				switch (lureModel.UpgradeableStatus) {
					case UpgradeableStatus.UPGRADEABLE:
						stateSwitch.Switch(DetailedLureCardViewStateSwitch.State.READY_TO_FUSE);
						// For example, a FusionExpReward of 50 displays "+50".
						xpBonusElement.Text = "+" + lureModel.NextUpgrade.FusionExpReward;
						break;
					case UpgradeableStatus.NOT_UPGRADEABLE:
						if (lureModel.Level == lureModel.MaxLevel) {
							stateSwitch.Switch(DetailedLureCardViewStateSwitch.State.ALL_STARS);
						} else {
							stateSwitch.Switch(DetailedLureCardViewStateSwitch.State.BASIC);
						}
						break;
				}
			} else {
				stateSwitch.Switch(DetailedLureCardViewStateSwitch.State.NOT_HAVING);
			}
		}

		private void SetupTradableStateSwitch() {
			tradableStateSwitch.Switch(lureModel.IsSellable ? SingleLureWindowTradableStateSwitch.State.TRADABLE : SingleLureWindowTradableStateSwitch.State.NOT_TRADABLE);
		}

		/// <summary>
		/// A rightward fling (positive x velocity) shows the next lure, and any other horizontal
		/// fling, including zero velocity, shows the previous one. Vertical flings are ignored, and
		/// the return value reports whether the fling was consumed.
		/// </summary>
		protected bool OnFling(FlingInfo info) {
			if (info.IsHorizontal) {
				if (info.Velocity.x > 0) {
					Sound.PlaySoundEffect(SoundName.SWOOSH_1, false);
					ShowNextLure();
				} else {
					Sound.PlaySoundEffect(SoundName.SWOOSH_1, false);
					ShowPreviousLure();
				}
			}     
			return info.IsHorizontal;
		}
		
		protected void ShowPreviousLure() {
			// The event is null when nothing is subscribed, so it is raised only when the owner
			// listens.
			if (previousLure != null) {
				previousLure();
			}
		}    
		
		protected void ShowNextLure() {
			if (nextLure != null) {
				nextLure();
			}
		}

		protected void OnFishInfoButtonClicked() {
			if (showFish != null) {
				showFish(lureModel.Fish);
			}
		}

		/// <summary>
		/// The sound plays only when a fusion subscriber exists, so a click that does nothing stays
		/// silent.
		/// </summary>
		private void OnFusionButtonClicked() {
			if (fusion != null) {
				Sound.PlaySoundEffect(SoundName.LURE_UPGRADE, false);
				fusion();
			}
		}

		private void OnEquipButtonClicked() {
			if (equip != null) {
				Sound.PlaySoundEffect(SoundName.LURE_USE, false);
				equip();
			}
		}

		private void OnAddButtonClicked() {
			if (add != null) {
				add();
			}
		}

		private void OnSellButtonClicked() {
			if (sell != null) {
				sell();
			}
		}

		public void ShowFusionAnimation() {
			lureCardInjector.Component.ShowFusionAnimation();
		}

		public void ShowSellAnimation() {
			lureCardInjector.Component.ShowSellAnimation();
		}

		public void AnimateLevelUp(ExpAnimationContentModel model) {
			// A second call while the animation is running is ignored. The flag clears three
			// seconds later in ExperienceAnimationFinished.
			if (expAnimationRunning) return;
			expAnimationRunning = true;

			// The ?? operator keeps the first recorded position, so a position displaced by an
			// earlier shake is never captured.
			experienceElementPosition = experienceElementPosition ?? ExperienceElement.transform.localPosition;

			var parameters = new Hashtable();
			// The content model is handed to the animator under the "options" key.
			parameters["options"] = model;

			levelUpAnimation.Run(new AdvancedAnimator.RunOptions {
				Parameters = parameters,
				BeforeRun = SetupInitShakePosition
			});


			// The experience element is released after two seconds, and the finished callback runs
			// after three, so the release always comes first.
			TweenManager.Main.Add(gameObject, ExperienceElement.ReleaseAnimation, new WaitTween(2.0f));
			TweenManager.Main.Add(gameObject, ExperienceAnimationFinished, new WaitTween(3.0f));
		}

		private void ExperienceAnimationFinished() {
			expAnimationRunning = false;
			if (experienceAnimationFinished != null) {
				experienceAnimationFinished();
			}
		}

		/// <summary>
		/// Runs as the animator's BeforeRun hook. It depends on experienceElementPosition having
		/// been set in AnimateLevelUp, because .Value would throw if it were null.
		/// </summary>
		private void SetupInitShakePosition(GameObject animator) {
			var shaker = animator.gameObject.GetComponentInChildren<ShakeAnimation>();
			shaker.UseInitPosition = true;
			shaker.InitPosition = experienceElementPosition.Value;
		}

		/// <summary>
		/// Lets the owner override the enabled state of the fusion button.
		/// </summary>
		public void SetFuseButtonEnabled(bool enabled) {
			fusionButtonInjector.Component.SetEnabled(enabled);
		}
	}
}
