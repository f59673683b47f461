/*
 * Shows a popup for drawing a new perk into an extended gear slot and choosing between the drawn
 * perk and the slot's current one. Setup(Model) resets the popup and records whether the slot was
 * empty. The shuffle buttons raise shuffle, and outside code then calls StartLotteryAnimation and
 * FinishLotteryAnimation with the results. One result plays the lottery finish; several open a
 * selection panel. The chosen perk then flies into its slot under blocked input, after which the
 * private Setup stores it for confirm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.Animations;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Animated;
using Assets.Code.View.Panels;
using Dallato;
using JetBrains.Annotations;
using UnityEngine;

namespace Assets.Code.View.Windows {
	public class ExtendedGearWindowConfirmPopup : Window, ISetupable<ExtendedGearWindowConfirmPopup.Model> {
		[SerializeField] private ButtonInjector newPerkButton;
		[SerializeField] private ButtonInjector oldPerkButton;
		[SerializeField] private ExtendedGearPerkSlotElementInjector oldPerk;
		[SerializeField] private ExtendedGearPerkSlotElementInjector newPerk;
		[SerializeField] private PerkShuffleButtonsPanel shuffleButtons;
		[SerializeField] private GearPerkLotteryElement lottery;
		[SerializeField] private ElementVisibilityStateSwitch oldPerkDrawnStateSwitch;
		[SerializeField] private ToggleStateSwitch perkToConfirmStateSwitch;
		[SerializeField] private PackLayout perksToChooseLayout;
		[SerializeField] private SelectMultiplePerkPanel multiplePerkPanel;
		[SerializeField] private ElementVisibilityStateSwitch selectMultiplePerkPanelVisibility;
		/// <summary>
		/// Duration in seconds of the flight of the animated perk copy into its slot.
		/// </summary>
		[SerializeField] private float perkAnimationTime = 1.0f;
		[SerializeField] private AnimationCurve perkAnimationDynamic = AnimationCurve.Linear(0, 0, 1, 1);
		/// <summary>
		/// Distance along the animated perk's local z axis used to lift the flying copy in front of
		/// the slots; it is negated and turned into a world-space offset.
		/// </summary>
		[SerializeField] private float animatedPerkZOffset = -1000;
		[SerializeField] private ExtendedGearPerkSlotElementInjector animatedPerk;

		/// <summary>
		/// Raised with the drawn perk, which is still null if nothing has been drawn since the last
		/// Setup(Model).
		/// </summary>
		public OrderedDelegate<ShuffledPerkModel> confirm = new OrderedDelegate<ShuffledPerkModel>();
		public OrderedDelegate cancel = new OrderedDelegate();
		public OrderedDelegate<ExtendedGearShuffleContentModel> shuffle = new OrderedDelegate<ExtendedGearShuffleContentModel>();
		/// <summary>
		/// True when the slot had no perk at Setup(Model); the drawn perk is then shown in the old
		/// perk slot, and the old-perk button confirms it instead of cancelling.
		/// </summary>
		private bool firstPerkDraw;
		private ShuffledPerkModel shuffledPerkModel;
		private float startLotteryAnimationTime;
		private Model model;

		public class ChoosenPerkModel {
			public ChoosenPerkModel(ShuffledPerkModel perkModel, Vector3 perkPosition) {
				PerkModel = perkModel;
				PerkPosition = perkPosition;
			}

			public ShuffledPerkModel PerkModel { get; }

			public Vector3 PerkPosition { get; }
		}

		/// <summary>
		/// Locks the shuffle buttons so no second draw can start; they are unlocked only once a
		/// drawn perk is stored in the private Setup.
		/// </summary>
		internal void StartLotteryAnimation() {
			shuffleButtons.Lock();
			lottery.StartAnimation();
		}

		/// <summary>
		/// With exactly one result, the lottery reports where the perk landed, and it flies from
		/// there. With any other count, the lottery stops and the player picks from a panel, which
		/// leads to OnPerkFromMultipleSelected.
		/// </summary>
		internal void FinishLotteryAnimation(IList<ShuffledPerkModel> shuffledPerkModels) {
			if (shuffledPerkModels.Count == 1) {
				lottery.FinishAnimation(shuffledPerkModels[0], perkModel => { this.ShowMoveToSlotAnimation(perkModel.PerkPosition, perkModel.PerkModel); });
			} else {
				lottery.StopAnimation(() => {
					this.selectMultiplePerkPanelVisibility.Visible = true;
					this.multiplePerkPanel.Setup(shuffledPerkModels);
				});
			}
		}

		private void OnPerkFromMultipleSelected(ShuffledPerkModel perkModel, Vector3 perkPosition) {
			selectMultiplePerkPanelVisibility.Visible = false;
			lottery.SetupShuffledPerk(perkModel);
			ShowMoveToSlotAnimation(perkPosition, perkModel);
		}

		/// <summary>
		/// Input stays blocked from the start of the flight until the perk has been stored and
		/// shown, so no button can act on a half-finished draw.
		/// </summary>
		private void ShowMoveToSlotAnimation(Vector3 targetPosition, ShuffledPerkModel perkModel) {
			Root.GetInstance().BlockInput();
			StartMoveToSlotAnimation(targetPosition,
				perkModel, 
				() => {
					Setup(perkModel);
					Root.GetInstance().UnlockInput();
				});
		}

		/// <summary>
		/// The copy starts at the target position plus the world-space z offset. Its local z is
		/// then forced to -100, and it tweens to the real slot's position plus the same offset.
		/// When the tween ends, the copy is hidden before the callback runs.
		/// </summary>
		private void StartMoveToSlotAnimation(Vector3 targetPosition, BasePerkModel perkModel, Action callback) {
			var offset = animatedPerk.gameObject.transform.TransformVector(new Vector3(0, 0, -animatedPerkZOffset));
			animatedPerk.gameObject.transform.position = targetPosition + offset;
			animatedPerk.gameObject.transform.localPosition = new Vector3(animatedPerk.gameObject.transform.localPosition.x, animatedPerk.gameObject.transform.localPosition.y, -100);
			animatedPerk.Component.Setup(perkModel);
			TweenManager.Main.Add(
				animatedPerk.gameObject,
				() => {
					this.animatedPerk.gameObject.SetActive(false);
					callback();
				},
				new PositionTween(TweenPositionMode.DallatoGlobal, NewPerkSlot.gameObject.transform.position + offset, perkAnimationTime, true, this.perkAnimationDynamic.Evaluate)
			);
			this.animatedPerk.gameObject.SetActive(true);
		}

		protected override void Awake() {
			base.Awake();

			this.newPerkButton.clicked += this.OnNewPerkButtonClicked;
			this.oldPerkButton.clicked += this.OnOldPerkButtonClicked;
			this.shuffleButtons.shuffle += this.shuffle;
			this.multiplePerkPanel.perkSelected += this.OnPerkFromMultipleSelected;
		}

		/// <summary>
		/// firstPerkDraw must be set before SetupStateSwitch and before NewPerkSlot is read,
		/// because both depend on it.
		/// </summary>
		public void Setup(Model popupModel) {
			this.model = popupModel;
			this.firstPerkDraw = !popupModel.SlotModel.PerkModel.HasPerk;
			// shuffledPerkModel is reset to its default, so no perk drawn for an earlier slot remains.
			this.shuffledPerkModel = null;
			this.newPerk.Component.Setup(this.shuffledPerkModel);
			this.SetupOtherModels(popupModel.OtherSlots);
			this.SetupStateSwitch();
			this.SetupShuffleButtons(popupModel.SlotModel);
			this.SetupOldPerk(popupModel.SlotModel.PerkModel);
		}

		/// <summary>
		/// Reached only after a drawn perk has landed; it switches the popup into its confirm state
		/// and re-enables shuffling locked by StartLotteryAnimation.
		/// </summary>
		private void Setup(ShuffledPerkModel perkModel) {
			perkToConfirmStateSwitch.Switch(true);
			this.shuffleButtons.Unlock();
			this.shuffledPerkModel = perkModel;
			this.NewPerkSlot.Setup(perkModel);
		}

		/// <summary>
		/// On a first draw there is no old perk to compare against, so the drawn perk takes the old
		/// perk's slot.
		/// </summary>
		private ExtendedGearPerkSlotElement NewPerkSlot => this.firstPerkDraw ? this.oldPerk.Component : this.newPerk.Component;

		private void SetupStateSwitch() {
			this.oldPerkDrawnStateSwitch.Visible = !this.firstPerkDraw;
			// The layout is revalidated because hiding or showing the old perk changes which slots
			// it arranges.
			this.perksToChooseLayout.Revalidate();
		}

		private void SetupShuffleButtons(ExtendedGearPerkSlotModel perkSLotModel) {
			shuffleButtons.Setup(perkSLotModel);
		}

		private void SetupOtherModels(List<BasePerkModel> otherModels) {
			lottery.Setup(otherModels);
		}

		private void OnNewPerkButtonClicked() {
			confirm.Invoke(this.shuffledPerkModel);
		}

		private void SetupOldPerk(BasePerkModel perk) {
			this.oldPerk.Component.Setup(perk);
			// The lottery starts out showing the slot's current perk.
			this.lottery.SetupShuffledPerk(perk);
		}

		/// <summary>
		/// On a first draw, this button is the only slot button in view and confirms the drawn
		/// perk; the popup also closes first if the slot's perk equals the drawn one. Otherwise it
		/// means keeping the old perk and raises cancel.
		/// </summary>
		private void OnOldPerkButtonClicked() {
			if (firstPerkDraw) {
				if (model.SlotModel.PerkModel.HasPerk && this.model.SlotModel.PerkModel.EqualValues(this.shuffledPerkModel)) {
					OnCloseButtonClicked();
				}
				this.OnNewPerkButtonClicked();
			} else {
				cancel.Invoke();
			}
		}

		public class Model {
			public ExtendedGearPerkSlotModel SlotModel;
			/// <summary>
			/// Perks passed to the lottery for its display.
			/// </summary>
			public List<BasePerkModel> OtherSlots;
		}
	}
}
