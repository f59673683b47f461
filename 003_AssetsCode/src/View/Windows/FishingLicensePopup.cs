/*
 * Fills a popup that compares the regular and premium end state of an extended gear item, and
 * reports purchase clicks through the buy event. Awake hooks the price button once, and Setup then
 * writes every comparison text from the model's final regular and final premium upgrade entries.
 */
using System;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;
using Values = Assets.Code.Utils.Lockit.Values;

namespace Assets.Code.View.Windows
{
	public class FishingLicensePopup : Window, ISetupable<ExtendedGearModel>
	{
		[Serializable]
		public class ValueTexts
		{
			public TextContent probability;

			public TextContent speed;

			public TextContent profficency;

			public TextContent bonusses;
		}

		[SerializeField]
		private ValueTexts regularTexts;

		[SerializeField]
		private ValueTexts premiumTexts;

		[SerializeField]
		private LockitTextContent title;

		[SerializeField]
		private PriceButtonInjector buyButton;

		[SerializeField]
		private FisheryCardsElement fisheryCardsElement;

		/// <summary>
		/// The empty default delegate lets OnBuyButtonClicked invoke buy even when nobody has
		/// subscribed.
		/// </summary>
		public event Action buy = delegate
		{
		};

		private void Awake()
		{
			// Runs Window's own initialization before the click handler is attached.
			base.Awake();
			PriceButtonInjector priceButtonInjector = buyButton;
			priceButtonInjector.clicked = priceButtonInjector.clicked + new Action(OnBuyButtonClicked);
		}

		public void Setup(ExtendedGearModel model)
		{
			buyButton.Component.Setup(model.PremiumUpgradePrice.DefaultPrice);
			title.Text = model.TranslationId;
			fisheryCardsElement.Setup(model.Fishery, true);
			// Last() throws if either upgrade list is empty, so the model must hold at least one
			// regular and one premium upgrade.
			ExtendedGearUpgradeContentModel extendedGearUpgradeContentModel = model.RegularUpgrades.Last();
			ExtendedGearUpgradeContentModel extendedGearUpgradeContentModel2 = model.PremiumUpgrades.Last();
			regularTexts.probability.Text = Values.GetAddPercentText(extendedGearUpgradeContentModel.ProbabilityBonus);
			premiumTexts.probability.Text = Values.GetAddPercentText(extendedGearUpgradeContentModel2.ProbabilityBonus);
			// The speed row shows DamageBonus followed by a literal percent sign.
			regularTexts.speed.Text = extendedGearUpgradeContentModel.DamageBonus + "%";
			premiumTexts.speed.Text = extendedGearUpgradeContentModel2.DamageBonus + "%";
			// Regular proficiency is fixed at a multiplier of 1 as the baseline for the premium
			// value.
			regularTexts.profficency.Text = Values.GetMultiplyText(1);
			premiumTexts.profficency.Text = Values.GetMultiplyText(model.PremiumProfficiencyMultiplier);
			// Counts only non-premium slots, so 5 slots with 2 premium shows 3 here and 5 on the
			// premium side.
			regularTexts.bonusses.Text = model.PerkSlots.Count((ExtendedGearPerkSlotModel p) => !p.ContentItem.Premium).ToString();
			premiumTexts.bonusses.Text = model.PerkSlots.Count.ToString();
		}

		public void OnBuyButtonClicked()
		{
			this.buy();
		}

		public void ForcePremium(bool forcePremium)
		{
			fisheryCardsElement.ForcePremium(forcePremium);
		}
	}
}
