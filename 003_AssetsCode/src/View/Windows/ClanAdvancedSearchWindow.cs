/*
 * Lets the player edit the clan search filters held in a SearchClanRequestModel: minimum trophies,
 * member count range, prestige point range and country. Setup fills each combo box from the clan
 * settings and selects the model's current values. Only after that does it attach change handlers,
 * which write back into the same model object. The country button and the claim button are passed
 * outward through chooseCountry and onClaimButtonClicked, and SetupCountry takes the chosen
 * country back.
 */
using System;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.View.Windows
{
	public class ClanAdvancedSearchWindow : Gui.Window, ISetupable<SearchClanRequestModel, ClanSettingsContentModel>
	{
		public event Action onClaimButtonClicked;
		[SerializeField]
		private ButtonInjector claimButton;
		[SerializeField]
		private ComboBox minTrophiesCombo;
		[SerializeField]
		private ComboBox minMembersAmountCombo;
		[SerializeField]
		private ComboBox maxMembersAmountCombo;
		[SerializeField]
		private CountryElement countryElement;
		[SerializeField]
		private ButtonInjector countryButton;
		[SerializeField]
		private ComboBox minPrestigePoints;
		[SerializeField]
		private ComboBox maxPrestigePoints;

		/// <summary>
		/// This is the caller's request object, and the change handlers write the selected values
		/// straight into it.
		/// </summary>
		private SearchClanRequestModel model;
		public OrderedDelegate<CountryContentModel> chooseCountry = new OrderedDelegate<CountryContentModel>();

		protected override void Awake() {
			base.Awake();
			claimButton.clicked += OnClaimButtonClicked;
			countryButton.clicked += OnCountryButtonClicked;
		}

		public void Setup(SearchClanRequestModel model, ClanSettingsContentModel setting) {
			this.model = model;
			minTrophiesCombo.Setup(setting.RequiredTrophiesThreshold.Select(v => new ComboBoxItem(v, v.ToString()))
			                                );
			minTrophiesCombo.Select(model.MinThropies);

			minMembersAmountCombo.SetupWithInt(1, 1, setting.MaxClanSize);
			minMembersAmountCombo.Select(model.MinNumberOfPlayers);
			
			maxMembersAmountCombo.SetupWithInt(1, 1, setting.MaxClanSize);
			maxMembersAmountCombo.Select(model.MaxNumberOfPlayers);
			
			//prestige points combo
			minPrestigePoints.SetupWithInt(0, 500, setting.MaxPrestigePoints / 500 + 1);
			minPrestigePoints.Select(model.MinPrestigePoints);

			// Both prestige combos get the same third argument, MaxPrestigePoints / 500 + 1 in
			// integer division, so a maximum of 2000 gives 5 and so does 2100.
			maxPrestigePoints.SetupWithInt(0, 500, setting.MaxPrestigePoints / 500 + 1);
			maxPrestigePoints.Select(model.MaxPrestigePoints);

			countryElement.Setup(this.model.Country);
			// The handlers are added after the initial Select calls, so the starting values are
			// not passed through them.
			minTrophiesCombo.OnSelectionChanged.Add<ComboBox, int>((c, v) => model.MinThropies = v);
			minMembersAmountCombo.OnSelectionChanged.Add<ComboBox, int>(OnMinMembersAmountChanged);
			maxMembersAmountCombo.OnSelectionChanged.Add<ComboBox, int>(OnMaxMembersAmountChanged);
			minPrestigePoints.OnSelectionChanged.Add<ComboBox, int>(OnMinPrestigePointsChanged);
			maxPrestigePoints.OnSelectionChanged.Add<ComboBox, int>(OnMaxPrestigePointsChanged);
		}

		/// <summary>
		/// Rejects a minimum above the current maximum. With a maximum of 20, choosing 25
		/// re-selects 20 in the combo, and this call leaves MinNumberOfPlayers unchanged.
		/// </summary>
		private void OnMinMembersAmountChanged(ComboBox comboBox, int value) {
			if (value > model.MaxNumberOfPlayers) {
				comboBox.Select(model.MaxNumberOfPlayers);
			} else {
				model.MinNumberOfPlayers = value;
			}
		}

		/// <summary>
		/// This mirrors the minimum check: a maximum below the current minimum snaps the combo back
		/// to that minimum and leaves the model as it was.
		/// </summary>
		private void OnMaxMembersAmountChanged(ComboBox comboBox, int value) {
			if (value < model.MinNumberOfPlayers) {
				comboBox.Select(model.MinNumberOfPlayers);
			} else {
				model.MaxNumberOfPlayers = value;
			}
		}

		/// <summary>
		/// The same min-not-above-max rule as the member counts, applied to the prestige point
		/// range.
		/// </summary>
		private void OnMinPrestigePointsChanged(ComboBox comboBox, int value) {
			if (value > model.MaxPrestigePoints) {
				comboBox.Select(model.MaxPrestigePoints);
			} else {
				model.MinPrestigePoints = value;
			}
		}

		private void OnMaxPrestigePointsChanged(ComboBox comboBox, int value) {
			if (value < model.MinPrestigePoints) {
				comboBox.Select(model.MinPrestigePoints);
			} else {
				model.MaxPrestigePoints = value;
			}
		}

		/// <summary>
		/// Stores the country in the model and refreshes its display, so the next country button
		/// click passes this value through chooseCountry.
		/// </summary>
		public void SetupCountry(CountryContentModel country) {
			model.Country = country;
			countryElement.Setup(country);
		}

		private void OnClaimButtonClicked() {
			if (onClaimButtonClicked != null) {
				onClaimButtonClicked();
			}
		}

		private void OnCountryButtonClicked() {
			chooseCountry.Invoke(model.Country);
		}
	}
}
