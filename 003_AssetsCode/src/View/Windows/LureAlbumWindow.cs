/*
 * Paged album of lure cards with rarity and fishery filters. Setup splits the model's lures into
 * fixed-size pages and opens the page holding the equipped lure, or the first page. A page index
 * saved before a refresh overrides that start page once. Button clicks, swipes and card or filter
 * selections are turned into page changes or into the window's public events, which the owning
 * state handles.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.View.Elements.lureAlbum;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Windows {
	public class LureAlbumWindow : Window, ISetupable<LureAlbumWindow.Model> {
		/// <summary>
		/// Immutable data for one Setup call: the lures to page through, the equipped lure, the two
		/// counters and the entries for both drop downs.
		/// </summary>
		public class Model {
			public readonly List<LureModel> lureModels;
			public readonly LureModel equippedLure;
			public readonly int uniqueLureAmount;
			public readonly int allLuresAmount;
			public readonly List<DropDownElement.Model> rarityDropDownElements;
			public readonly List<DropDownElement.Model> fisheryDropDownElements;

			public Model(List<LureModel> lureModels, LureModel equippedLure, int uniqueLureAmount, int allLuresAmount, List<DropDownElement.Model> rarityDropDownElements, List<DropDownElement.Model> fisheryDropDownElements) {
				this.lureModels = lureModels;
				this.equippedLure = equippedLure;
				this.uniqueLureAmount = uniqueLureAmount;
				this.allLuresAmount = allLuresAmount;
				this.rarityDropDownElements = rarityDropDownElements;
				this.fisheryDropDownElements = fisheryDropDownElements;
			}
		}

		private const int LURE_CARDS_PER_PAGE_COUNT = 8;

		[SerializeField]
		private LureCardsWrappedPageScroll lureCardswrappedPageScroll;

		[SerializeField]
		private LureCardPages lureCardPages;

		[SerializeField]
		private ButtonInjector previousPageButtonInjector;

		[SerializeField]
		private ButtonInjector nextPageButtonInjector;

		[SerializeField]
		private TextContent lureAmountText;

		[SerializeField]
		private TextContent allLuresAmountText;

		[SerializeField]
		private CurrentCardPanel currentCardPanel;

		[SerializeField]
		private SwipeNavigation swipeNavigation;

		[SerializeField]
		private DropDown rarityDropDown;

		[SerializeField]
		private DropDown fisheryDropDown;

		private Model model;
		/// <summary>
		/// -1 means no saved page; SaveScrollPageIndex stores the current page and the next Setup
		/// restores it and clears it.
		/// </summary>
		private int savedPageIndex = -1;

		public event Action<string> fisheryChoosen;
		public event Action<string> rarityChoosen;
		public event Action<LureModel> showLureEvent;

		/// <summary>
		/// The saved page is applied after SetupWindow, so it replaces the equipped lure's start
		/// page.
		/// </summary>
		public void Setup(Model model) {
			this.model = model;
			SetupWindow();
			SetupCurrentCardPanel();
			SetupRarityDropDown();
			SetupFisheryDropDown();

			if (savedPageIndex != -1) {
				lureCardswrappedPageScroll.ChangePageImmediately(savedPageIndex);
				savedPageIndex = -1;
			}
		}

		private void SetupFisheryDropDown() {
			fisheryDropDown.Setup(model.fisheryDropDownElements);
		}

		private void SetupRarityDropDown() {
			rarityDropDown.Setup(model.rarityDropDownElements);
		}

		private void SetupCurrentCardPanel() {
			currentCardPanel.Setup(model.equippedLure);
		}

		protected override void Awake() {
			base.Awake();
			previousPageButtonInjector.clicked += OnPreviousPageButtonClicked;
			nextPageButtonInjector.clicked += OnNextPageButtonClicked;
			lureCardswrappedPageScroll.RegisterOnCurrentPageChanged(OnPageChanged);
			lureCardPages.RegisterOnLureCardClickedCallback(OnLureCardClicked);
			rarityDropDown.elementChoosen += OnRarityChoosen;
			fisheryDropDown.elementChoosen += OnFisheryChoosen;
			currentCardPanel.lureClicked += OnLureCardClicked;

			// Opening either drop down closes the other, so only one list is open at a time.
			rarityDropDown.containerShown += fisheryDropDown.HideContainer;
			fisheryDropDown.containerShown += rarityDropDown.HideContainer;
		}

		private void OnRarityChoosen(string rarity) {
			if (rarityChoosen != null) rarityChoosen(rarity);
		}

		private void OnFisheryChoosen(string fishery) {
			if (fisheryChoosen != null) fisheryChoosen(fishery);
		}

		private void SetupWindow() {
			// With 17 lures this gives ceil(17 / 8) = 3 pages, filled with 8, 8 and 1 cards; with
			// no lures the count is 0 and the loop never runs.
			int pageCount = Mathf.CeilToInt(model.lureModels.Count / (float)LURE_CARDS_PER_PAGE_COUNT);
			lureCardswrappedPageScroll.SetPageCount(pageCount);
			int pageIndex = 0;
			for (int i = 0; i < model.lureModels.Count; i += LURE_CARDS_PER_PAGE_COUNT) {
				// Math.Min trims the last range so GetRange never reads past the end of the list.
				lureCardswrappedPageScroll.SetupPage(pageIndex, model.lureModels.GetRange(i, Math.Min(model.lureModels.Count - i, LURE_CARDS_PER_PAGE_COUNT)));
				pageIndex++;
			}
			int startPage = getStartPage();
			SetupSwipeNavigation(pageCount, startPage);
			lureCardswrappedPageScroll.ChangePageImmediately(startPage);
			SetupLuresAmount();
			// Called directly so the arrow buttons and swipe indicator match the start page.
			OnPageChanged();
		}

		/// <summary>
		/// An equipped lure at index 10 opens page 10 / 8 = 1; a lure missing from the list, or
		/// null, opens page 0.
		/// </summary>
		private int getStartPage() {
			int index = model.lureModels.IndexOf(model.equippedLure);
			return index == -1 ? 0 : index / LURE_CARDS_PER_PAGE_COUNT;
		}

		private void SetupSwipeNavigation(int pageCount, int pageIndex) {
			swipeNavigation.Setup(pageCount, pageIndex);
		}

		private void SetupLuresAmount() {
			lureAmountText.Text = model.uniqueLureAmount.ToString();
			// Shown next to the unique count as a denominator, for example "12" and "/40".
			allLuresAmountText.Text = "/" + model.allLuresAmount;
		}

		private void OnLureCardClicked(LureCardElement lureCardElement) {
			if (showLureEvent != null) {
				showLureEvent(lureCardElement.Model);
			}
		}

		private void OnPreviousPageButtonClicked() {
			lureCardswrappedPageScroll.ChangePage(lureCardswrappedPageScroll.CurrentPageIndex - 1);
		}

		private void OnNextPageButtonClicked() {
			lureCardswrappedPageScroll.ChangePage(lureCardswrappedPageScroll.CurrentPageIndex + 1);
		}

		private void OnPageChanged() {
			// The previous arrow is disabled on the first page and the next arrow on the last
			// page.
			previousPageButtonInjector.Component.SetEnabled(lureCardswrappedPageScroll.CurrentPageIndex > 0);
			nextPageButtonInjector.Component.SetEnabled(lureCardswrappedPageScroll.CurrentPageIndex < lureCardswrappedPageScroll.PageCount - 1);
			swipeNavigation.SetCurrentPage(lureCardswrappedPageScroll.CurrentPageIndex);
		}

		public void SaveScrollPageIndex() {
			savedPageIndex = lureCardswrappedPageScroll.CurrentPageIndex;
		}
	}
}
