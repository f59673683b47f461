/*
 * Shows one entry of a booster summary as a rod card, a lure card or a plain reward. The kind is
 * chosen by the model's runtime generic type. For an upgradeable lure it shows an upgrade button
 * that opens the lure's detail window. While a model is attached, changes to its lure re-run
 * OnModelChanged, which keeps the card and the button in step.
 */
using Assets.Code.Model.Item;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;
using Values = Assets.Code.Utils.Lockit.Values;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class BoosterSummaryCardElement : SetupableElement<ClaimableRewardItemModel>
	{
		[SerializeField]
		private LureCardInjector lureCard;

		[SerializeField]
		private RodInfoElementInjector rodCard;

		[SerializeField]
		private TextContent gainedAmountText;

		[SerializeField]
		private BoosterElementCardStateSwitch elementStateSwitch;

		[SerializeField]
		private PackElement packElement;

		[SerializeField]
		private PriceButtonInjector upgradeButton;

		public OrderedDelegate<LureModel> upgradeClicked = new OrderedDelegate<LureModel>();

		/// <summary>
		/// These casts yield null unless the model's runtime type is the matching generic subclass.
		/// This is how the layout is chosen.
		/// </summary>
		private ClaimableRewardItemModel<LureModel> lure => model as ClaimableRewardItemModel<LureModel>;

		private ClaimableRewardItemModel<RodModel> rod => model as ClaimableRewardItemModel<RodModel>;

		public event Action<RodModel> rodClicked;

		public void AnimateFusion()
		{
			lureCard.Component.ShowFusionAnimation();
		}

		private void Awake()
		{
			PriceButtonInjector priceButtonInjector = upgradeButton;
			// The upgrade button opens the lure card's detail window directly.
			priceButtonInjector.clicked = priceButtonInjector.clicked + new Action(lureCard.Component.ShowDetailWindow);
			RodInfoElement rodInfoElement = rodCard.Component;
			rodInfoElement.clicked = rodInfoElement.clicked + new Action<RodModel>(OnRodCardClicked);
		}

		protected override void OnModelChanged()
		{
			// Rod is tested before lure. A model that is neither falls back to the reward pack.
			if (rod != null)
			{
				elementStateSwitch.Switch(BoosterElementCardStateSwitch.State.ROD_CARD);
				rodCard.Component.Setup(rod.Item);
			}
			else if (lure != null)
			{
				elementStateSwitch.Switch(BoosterElementCardStateSwitch.State.LURE_CARD);
				lureCard.Component.Setup(lure.Item);
			}
			else
			{
				elementStateSwitch.Switch(BoosterElementCardStateSwitch.State.REWARD);
				packElement.Setup(model);
			}
			UpdateUpgradeButton();
		}

		public void SetupAmount(int amount, bool fixAmount)
		{
			lureCard.Component.ForceAmount(amount, animate: false, fixAmount);
		}

		public void SetupGainedAmount(int amount)
		{
			gainedAmountText.Text = Values.GetMultiplyText(amount);
		}

		private void UpdateUpgradeButton()
		{
			// The button appears only for an upgradeable lure, priced from its next upgrade's
			// default price.
			if (lure != null && lure.Item.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE)
			{
				upgradeButton.gameObject.SetActive(value: true);
				upgradeButton.Component.Setup(lure.Item.NextUpgrade.UpgradePrice.DefaultPrice);
			}
			else
			{
				upgradeButton.gameObject.SetActive(value: false);
			}
		}

		protected override void OnAttach(ClaimableRewardItemModel model)
		{
			base.OnAttach(model);
			// Each subscription here has a matching removal in OnDetach, so a detached model no
			// longer refreshes this card.
			if (model.Lure != null)
			{
				model.Lure.update += OnModelChanged;
			}
		}

		protected override void OnDetach(ClaimableRewardItemModel model)
		{
			base.OnDetach(model);
			if (model.Lure != null)
			{
				model.Lure.update -= OnModelChanged;
			}
		}

		private void OnRodCardClicked(RodModel rod)
		{
			this.rodClicked?.Invoke(rod);
		}
	}
}
