/*
 * Lets the player browse and act on lure cards, one fishery at a time. Setup fills the fishery tab
 * row from Model.Fisheries, then opens the initial fishery and lure. Picking a tab goes through
 * ShowFishery, which rebuilds the card grid and rod thumbnails. SelectLure updates the large card,
 * the fish model and the buttons. model, shownFishery and selectedLure hold what is shown, and
 * every button handler acts on selectedLure, so Setup must come before any tab change or click.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The player's lure cards grouped by fishery: a fishery tab row, the cards of the chosen
	/// fishery, and the selected card with its equip, fuse, sell and info buttons, the rods
	/// assigned in that fishery and its fish model. Every action is raised for the state.
	/// </summary>
	public class CardAlbumWindow : Window, ISetupable<CardAlbumWindow.Model>
	{
		/// <summary>
		/// Filled by the caller before Setup; each FisheryAlbumModel pairs a fishery with the lures
		/// and rods shown while its tab is open.
		/// </summary>
		public class Model
		{
			public class FisheryAlbumModel
			{
				public FisheryModel Fishery;
				public List<LureModel> Lures = new List<LureModel>();
				public List<RodModel> Rods = new List<RodModel>();
			}

			public List<FisheryAlbumModel> Fisheries = new List<FisheryAlbumModel>();
			public BackpackModel Backpack;
			public PlayerProfileModel PlayerProfile;
			public VisibleFishModel VisibleFish;
			public LureModel InitialLure;
			public FisheryModel InitialFishery;
			public float FishVelocity;
			public LureModel QuestFish;
			public bool HidePvpStatusBar;
			public LureModel FtueChampionshipFish;
			public bool ShowBasicLure;
		}

		public event Action<LureModel> onEquipButtonClicked;
		public event Action<LureModel> onFuseButtonClicked;
		public event Action<LureModel, int> onAddButtonClicked;
		public event Action<LureModel> onSellButtonClicked;
		public event Action<LureModel> onSellAllButtonClicked;
		public event Action<LureModel> onLureSeen;
		public event Action experienceAnimationFinished;
		public event Action<LureModel> infoClicked;
		public event Action<LureModel> lureSelected;
		public event Action<RodModel> onAssignedRodClicked;

		/// <summary>
		/// How many cards the debug add button gives.
		/// </summary>
		private const int ADD_AMOUNT = 1;

		[SerializeField]
		private VirtualElementScrollSelection fisherySelection;
		[SerializeField]
		private FisheryInAlbumElement fisheryPrefab;
		[SerializeField]
		private VirtualElementGroup cardsGroup;
		[SerializeField]
		private LureCardElement cardPrefab;
		[SerializeField]
		private LureCardElement selectedCard;
		[SerializeField]
		private LockitTextContent fisheryNameText;
		[SerializeField]
		private CardAlbumFishModel fishModel;
		[SerializeField]
		private RodThumbnailInjector[] rodThumbnails;
		[SerializeField]
		private ButtonInjector equipButton;
		[SerializeField]
		private PriceButtonInjector fuseButton;
		[SerializeField]
		private ButtonInjector addButton;
		[SerializeField]
		private ButtonInjector sellButton;
		[SerializeField]
		private ButtonInjector sellAllButton;
		[SerializeField]
		private ButtonInjector infoButton;
		[SerializeField]
		private GameObject statusBarPvp;
		[SerializeField]
		private AdvancedAnimator levelUpAnimation;
		/// <summary>
		/// The end of the level up is reported by a timer after this many seconds, not by the
		/// animator.
		/// </summary>
		[SerializeField]
		private float experienceAnimationTime = 3f;

		private Model model;
		private Model.FisheryAlbumModel shownFishery;
		private LureModel selectedLure;
		/// <summary>
		/// Set while a level up runs so a second request is dropped until the timer clears it.
		/// </summary>
		private bool expAnimationRunning;

		protected override void Awake()
		{
			base.Awake();
			// Each action goes through RaiseForSelected, so a click before any card is selected
			// does nothing.
			equipButton.clicked += () => RaiseForSelected(onEquipButtonClicked);
			fuseButton.clicked += () => RaiseForSelected(onFuseButtonClicked);
			sellButton.clicked += () => RaiseForSelected(onSellButtonClicked);
			sellAllButton.clicked += () => RaiseForSelected(onSellAllButtonClicked);
			infoButton.clicked += () => RaiseForSelected(infoClicked);
			addButton.clicked += OnAddClicked;
			// The debug add button shows only outside production.
			addButton.gameObject.SetActive(!Config.ProductionEnvironment);
			foreach (RodThumbnailInjector rod in rodThumbnails)
			{
				rod.Component.clicked += OnRodClicked;
			}
			// Selecting a tab shows its fishery; reselecting the tab already shown changes
			// nothing.
			fisherySelection.OnSelectionDataChanged.Add((FisheryInAlbumElement.Wrapper wrapper) => ShowFishery(wrapper.Fishery));
		}

		/// <summary>
		/// Opens on the initial lure's fishery (or the initial fishery when no lure is preselected)
		/// and selects that lure, or the fishery's first card.
		/// </summary>
		public void Setup(Model model)
		{
			this.model = model;
			statusBarPvp.SetActive(!model.HidePvpStatusBar);
			fishModel.SetupVelocity(model.FishVelocity);

			// Tabs are built in the same order as model.Fisheries.
			List<FisheryInAlbumElement.Wrapper> wrappers = model.Fisheries
				.Select(f => (FisheryInAlbumElement.Wrapper)new FisheryInAlbumElement.FisheryWrapper(f.Fishery)).ToList();
			fisherySelection.Setup(fisheryPrefab, wrappers, null, null, true);

			// If no album contains the initial lure, FindFishery falls back to InitialFishery.
			FisheryModel initialFishery = model.InitialLure != null ? FindFishery(model.InitialLure) : model.InitialFishery;
			fisherySelection.SetSelection<FisheryInAlbumElement.Wrapper>(w => w.Fishery == initialFishery);
			// On first open selectedLure is null, so ShowFishery selects the fishery's first card;
			// the next step then replaces that with the initial lure, and lureSelected is raised
			// for both.
			ShowFishery(initialFishery);
			if (model.InitialLure != null)
			{
				SelectLure(model.InitialLure);
			}
		}

		public void Refresh()
		{
			if (shownFishery != null)
			{
				// Rebuilds the grid and reruns SelectLure so the buttons follow changes to the
				// lure, such as after a fusion or sale; onLureSeen and lureSelected fire again.
				ShowCards(shownFishery);
			}
			if (selectedLure != null)
			{
				SelectLure(selectedLure);
			}
		}

		public void RefreshImmediate()
		{
			Refresh();
			cardsGroup.NotifyElementListChanged();
		}

		public void LockLureCardStats()
		{
			selectedCard.LockLevelPanel();
		}

		public void ShowSellAnimation()
		{
			selectedCard.ShowSellAnimation();
		}

		public void ShowFusionAnimation()
		{
			selectedCard.ShowFusionAnimation();
		}

		/// <summary>
		/// A request while an animation runs is ignored; the end is reported after
		/// experienceAnimationTime seconds.
		/// </summary>
		public void AnimateLevelUp(ExpAnimationContentModel options)
		{
			if (expAnimationRunning)
			{
				return;
			}
			expAnimationRunning = true;

			var parameters = new Hashtable();
			parameters["options"] = options;
			levelUpAnimation.Run(new AdvancedAnimator.RunOptions { Parameters = parameters });
			// The final false is passed with the task; the task calls
			// OnExperienceAnimationFinished, which clears the flag.
			Timer.AddTask(OnExperienceAnimationFinished, experienceAnimationTime, false);
		}

		/// <summary>
		/// Drops the listeners the window put on the models it showed.
		/// </summary>
		public void dispose()
		{
			// With shownFishery cleared, the next Setup redraws a fishery even if it is the one
			// shown before.
			cardsGroup.elements.Clear();
			model = null;
			shownFishery = null;
			selectedLure = null;
		}

		private FisheryModel FindFishery(LureModel lure)
		{
			// The first album whose lures contain the lure wins.
			Model.FisheryAlbumModel fishery = model.Fisheries.Find(f => f.Lures.Contains(lure));
			return fishery != null ? fishery.Fishery : model.InitialFishery;
		}

		private void ShowFishery(FisheryModel fishery)
		{
			Model.FisheryAlbumModel album = model.Fisheries.Find(f => f.Fishery == fishery);
			// An unknown fishery leaves the view as it was, and the shown one is not rebuilt,
			// which keeps the current selection.
			if (album == null || album == shownFishery)
			{
				return;
			}

			shownFishery = album;
			fisheryNameText.Text = fishery.TranslationId;
			ShowCards(album);
			ShowRods(album.Rods);
			if (album.Lures.Count > 0 && (selectedLure == null || !album.Lures.Contains(selectedLure)))
			{
				SelectLure(album.Lures[0]);
			}
		}

		private void ShowCards(Model.FisheryAlbumModel album)
		{
			// The group is cleared first so cards of the previous fishery do not remain; a card's
			// click handler is attached when its element is created.
			cardsGroup.elements.Clear();
			cardsGroup.AddWithSetupable(cardPrefab, album.Lures, (lure, element) =>
				element.OnCreated.Add((g, e, go) => go.GetComponent<LureCardElement>().clicked.Add(card => SelectLure(card.Model))));
			cardsGroup.NotifyElementListChanged();
		}

		private void ShowRods(List<RodModel> rods)
		{
			for (int i = 0; i < rodThumbnails.Length; i++)
			{
				// With three thumbnails and one rod, the first shows that rod and the other two
				// are hidden; rods beyond the thumbnails are not shown.
				bool shown = i < rods.Count;
				rodThumbnails[i].gameObject.SetActive(shown);
				if (shown)
				{
					rodThumbnails[i].Component.Setup(rods[i]);
				}
			}
		}

		/// <summary>
		/// The selected card decides which buttons show: equip only for an owned lure that is not
		/// equipped, fuse only while it can be upgraded, sell only for spare copies.
		/// </summary>
		private void SelectLure(LureModel lure)
		{
			selectedLure = lure;
			selectedCard.Setup(lure);
			// The fish model is told the fish is visible only if the lure has a fish and
			// VisibleFish reports that fish id.
			fishModel.Setup(lure, lure.Fish != null && model.VisibleFish.IsFishVisible(lure.Fish.Id));

			equipButton.gameObject.SetActive(lure.IsActive && !lure.IsEquipped);
			fuseButton.gameObject.SetActive(lure.IsUpgradeable);
			if (lure.IsUpgradeable)
			{
				// NextUpgrade is read only while the lure is upgradeable.
				fuseButton.Setup(lure.NextUpgrade.UpgradePrice.DefaultPrice);
			}
			sellButton.gameObject.SetActive(lure.IsSellable);
			// Sell all needs more than one spare copy: with RedundantLuresAmount 1 only sell
			// shows.
			sellAllButton.gameObject.SetActive(lure.IsSellable && lure.RedundantLuresAmount > 1);

			// Raised on every selection of a lure whose IsNew holds, including selections made by
			// Refresh.
			if (lure.IsNew && onLureSeen != null)
			{
				onLureSeen(lure);
			}
			if (lureSelected != null)
			{
				lureSelected(lure);
			}
		}

		private void OnAddClicked()
		{
			if (selectedLure != null && onAddButtonClicked != null)
			{
				onAddButtonClicked(selectedLure, ADD_AMOUNT);
			}
		}

		private void OnRodClicked(RodThumbnail rod)
		{
			if (onAssignedRodClicked != null)
			{
				onAssignedRodClicked(rod.Model);
			}
		}

		private void OnExperienceAnimationFinished()
		{
			// The flag is cleared before listeners run, so a listener can start another level up.
			expAnimationRunning = false;
			if (experienceAnimationFinished != null)
			{
				experienceAnimationFinished();
			}
		}

		private void RaiseForSelected(Action<LureModel> action)
		{
			if (selectedLure != null && action != null)
			{
				action(selectedLure);
			}
		}
	}
}
