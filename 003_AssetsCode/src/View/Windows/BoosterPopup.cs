/*
 * Fills a booster info popup from a BoosterPopupModel, deciding from the booster params which
 * panels are active, and relays taps on the price button as buyClicked. Setup fills the title and
 * icon, then shows or hides each info panel, revalidates the pack layout and finally configures
 * the price button. The additional-info and rod panels are mutually exclusive: the first shows
 * only when the params carry neither a rod group nor rod info.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Panels;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements;

namespace Assets.Code.View.Windows {
	public class BoosterPopup : Window, ISetupable<BoosterPopup.Model> {
		[SerializeField] private TextContent titleText;
		[SerializeField] private BoosterIconElement boosterIcon;
		[SerializeField] private BoosterLegendaryLuresElement legendaryLuresElement;
		[SerializeField] private BoosterGuarantedLuresPanel guarantedLuresPanel;
		[SerializeField] private BoosterAdditionalInfoPanel additionalInfoPanel;
        [SerializeField] private BoosterRarityPanel boosterRarityPanel;
		[SerializeField] private RodAdditionalInfoPanel rodAdditionalInfoPanel;
		[SerializeField] private PackLayout packLayout;
		[SerializeField] private PriceButtonInjector priceButtonInjector;

		/// <summary>
		/// Starts with an empty handler, so OnBuyButtonClicked can invoke it without a null check.
		/// </summary>
		public event Action buyClicked = () => { };

		public class Model {
			public BoosterPopupModel BoosterModel; 
			public List<RodContentModel> PossibleRods;
		}

		protected override void Awake() {
			base.Awake();
            priceButtonInjector.Component.clicked += OnBuyButtonClicked;
		}

		/// <summary>
		/// The layout revalidation runs after every panel has been shown or hidden; the price
		/// button is set up last.
		/// </summary>
		public void Setup(Model model) {
            BoosterPopupModel boosterModel = model.BoosterModel;
            SetupTitle(boosterModel.Title);
            SetupIcon(boosterModel.Icon, boosterModel.BoosterParams.DraftAmount);
			SetupAdditionalInfo(boosterModel.BoosterParams);
			SetupLegendary(boosterModel.BoosterParams);
			SetupGuaranteedLuresPanel(boosterModel.BoosterParams);
            SetupRarityPanel(boosterModel.BoosterParams);
			SetupRodPanel(boosterModel.BoosterParams, model.PossibleRods);
			packLayout.Revalidate();
			SetupShopBundle(boosterModel.ShopItem);
		}

		private void SetupAdditionalInfo(BoosterParamsContentModel model) {
			if (model.RodGroup == null && model.RodInfo == null) {
				additionalInfoPanel.gameObject.SetActive(true);
				additionalInfoPanel.Setup(model);
			} else {
				additionalInfoPanel.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Boosters that hold only guaranteed lures show a legendary count of 0 instead of the
		/// minimum by rarity.
		/// </summary>
		private void SetupLegendary(BoosterParamsContentModel model) {
			if (model.IsOnlyGuaranteed()) {
				legendaryLuresElement.Setup(0);
			} else {
				legendaryLuresElement.Setup(model.GetAtLeastLureCardsAmountByRarity(RarityEnum.LEGENDARY));
			}
		}

        /// <summary>
        /// Only-guaranteed boosters skip rarity setup; this method never changes the panel's active
        /// state.
        /// </summary>
        private void SetupRarityPanel(BoosterParamsContentModel model) {
            if (!model.IsOnlyGuaranteed()) {
                boosterRarityPanel.Setup(model);
            }
        }

        private void SetupIcon(AssetBundleEntryModel icon, int draftAmount) {
            boosterIcon.Setup(icon, draftAmount);
        }

		/// <summary>
		/// The guaranteed-lures panel is shown only for only-guaranteed boosters.
		/// </summary>
		private void SetupGuaranteedLuresPanel(BoosterParamsContentModel model) {
			if (model.IsOnlyGuaranteed()) {
				guarantedLuresPanel.gameObject.SetActive(true);
				guarantedLuresPanel.Setup(model.GuaranteedLuresContentModel);
			} else {
				guarantedLuresPanel.gameObject.SetActive(false);
			}
		}

		private void OnBuyButtonClicked(Button obj) {
			buyClicked.Invoke();
		}

		/// <summary>
		/// The price button is hidden when there is no shop item or it cannot be bought.
		/// </summary>
		private void SetupShopBundle(IShopItem shopItem) {
			if (shopItem == null || !shopItem.IsBuyable) {
				priceButtonInjector.Component.gameObject.SetActive(false);
			} else {
				priceButtonInjector.Component.gameObject.SetActive(true);
				priceButtonInjector.Component.Setup(shopItem.DefaultPrice);
			}
		}

		/// <summary>
		/// Line breaks in the localized title become spaces, keeping it on one line.
		/// </summary>
		private void SetupTitle(string titleId) {
            string title = Lockit.GetLockit(titleId);
            titleText.Text = title.Replace('\n', ' ');
		}

        /// <summary>
        /// A rod group takes precedence over rod info and is wrapped into a
        /// BoosterParamsRodInfoContentModel; with neither, the panel is hidden.
        /// </summary>
        private void SetupRodPanel(BoosterParamsContentModel model, List<RodContentModel> possibleRods) {
			if (model.RodGroup != null) {
				rodAdditionalInfoPanel.gameObject.SetActive(true);
				rodAdditionalInfoPanel.Setup(new BoosterParamsRodInfoContentModel(model.RodGroup));
			} else if (model.RodInfo != null) {
				rodAdditionalInfoPanel.gameObject.SetActive(true);
				rodAdditionalInfoPanel.Setup(model.RodInfo);
			} else {
				rodAdditionalInfoPanel.gameObject.SetActive(false);
			}
		}
	}
}
