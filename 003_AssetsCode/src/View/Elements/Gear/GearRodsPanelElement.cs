/*
 * Drives the rods panel of the gear screen. Its model holds the fishery, the rods, the selection,
 * the filter and the lock state, and Update copies another model into it and then signals a
 * change, which re-runs OnModelUpdated. When unlocked, the panel shows the selected rod in a
 * detail panel and rebuilds a virtual list of rod thumbnails grouped by assigned lures. Otherwise
 * it shows a locked view for the fishery. Clicks are surfaced as OrderedDelegate events, and
 * shadow pool and release calls pass through to the rod panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.View.Elements.Gear
{
	public class GearRodsPanelModel
	{
		public List<GearRodsPanelElementModel> ElementModels;
		public GearRodsPanelElementModel CurrentElementModel;
    }

	public class GearRodsPanelElementModel : Assets.Code.Model.BaseUpdatableModel
	{
		public FisheryModel Fishery;
		public IEnumerable<RodModel> Rods;
		public RodModel SelectedRod;
        public GearRodsFilterType SelectedFilter;
        public LureModel SelectedLure;
		public RodsLockState LockStatus;
        public bool ScrollRodsUp;

		/// <summary>
		/// All fields are copied before SignalUpdate is called once, so listeners read the complete
		/// new state.
		/// </summary>
		public void Update(GearRodsPanelElementModel m)
		{
			Fishery = m.Fishery;
			Rods = m.Rods;
			SelectedRod = m.SelectedRod;
			SelectedFilter = m.SelectedFilter;
			SelectedLure = m.SelectedLure;
			LockStatus = m.LockStatus;
			ScrollRodsUp = m.ScrollRodsUp;

			SignalUpdate();
		}

		/// <summary>
		/// Unlocked shows the rod list. LockedByLevel and Locked both show the locked view and
		/// differ only in the by-level switch.
		/// </summary>
		public enum RodsLockState
		{
			Unlocked,
			LockedByLevel,
			Locked,
		}
	}

	public class GearRodsPanelElement : UpdatableElement<GearRodsPanelElementModel>
	{
		[SerializeField] private Button drawButton;
        [SerializeField] private Button evolveButton;
		[SerializeField] private RodSlotElement rodSlotPropertiesPrefab;
		[SerializeField] private VirtualElementGroup rodsVirtualGroup;
        [SerializeField] private TextSpacerElement textSpacerPrefab;
        [SerializeField] private Mainscreen.Gear.RodThumbnail rodThumbnailPrefab;
		[SerializeField] private Button assignButton;
		[SerializeField] private Button filterButton;
		[SerializeField] private Button algortihmInfoButton;
		[SerializeField] private TooltipElement algorithmInfoTooltip;
		[SerializeField] private Button propertiesInfoButton;
        [SerializeField] private ToggleStateSwitch rodsLockedSwitch;
		[SerializeField] private ToggleStateSwitch rodsLockedByLevelSwitch;
		[SerializeField] private RodInfoElementInjector lockedRodElement;
        [SerializeField] private RodPanel rodPanel;
        [SerializeField] private float rodThumbnailScale = 0.66f;

        [Header("Parameters")]
		[SerializeField] private string assignedCategoryId;
		[SerializeField] private string unassignedCategoryId;

		public OrderedDelegate drawButtonClicked = new OrderedDelegate();
        public OrderedDelegate evolveButtonClicked = new OrderedDelegate();
        public OrderedDelegate assignButtonClicked = new OrderedDelegate();
        public OrderedDelegate filterClicked = new OrderedDelegate();
        public OrderedDelegate<RodModel> rodClicked = new OrderedDelegate<RodModel>();
        public OrderedDelegate propertiesInfoClicked = new OrderedDelegate();

        private void Awake()
		{
			evolveButton.clicked += evolveButtonClicked;
			assignButton.clicked += assignButtonClicked;
			filterButton.clicked += filterClicked;
			drawButton.clicked += drawButtonClicked;
			algortihmInfoButton.clicked += _ => algorithmInfoTooltip.Show();
			propertiesInfoButton.clicked += propertiesInfoClicked;
		}

		protected override void OnModelUpdated()
		{
			base.OnModelUpdated();

			if (model.LockStatus == GearRodsPanelElementModel.RodsLockState.Unlocked)
			{
				SetupSelectedRod(model.SelectedRod);
				SetupRods(model.Rods, model.ScrollRodsUp);
				rodsLockedSwitch.Switch(false);

				// The filter button shows as toggled only while the NEW filter is active.
				filterButton.SetToggle(model.SelectedFilter == GearRodsFilterType.NEW);
			}
			else
				SetupAsLocked(model.LockStatus == GearRodsPanelElementModel.RodsLockState.LockedByLevel, model.Fishery);
		}

		/// <summary>
		/// The fishery must be non-null because its ContentItem is read.
		/// </summary>
		public void SetupAsLocked(bool areLockedByLevel, FisheryModel fishery)
		{
			rodsLockedSwitch.Switch(true);
			rodsLockedByLevelSwitch.Switch(areLockedByLevel);
			lockedRodElement.Component.SetupWithFishery(fishery.ContentItem);
		}

		public void SetShadowPool(Rod3DShadowPool shadowPool)
		{
            rodPanel.SetShadowPool(shadowPool);
		}

		public void Release()
		{
            rodPanel.Release();
		}

		private void SetupRods(IEnumerable<RodModel> rods, bool scrollRodsUp)
		{
			// The list is cleared and refilled on each update, then notified once with the scroll
			// flag passed along.
			rodsVirtualGroup.Clear();
			// Rods with at least one available assigned lure go under the assigned heading first,
			// and the rest go under the unassigned heading.
			AddRods(assignedCategoryId, rods.Where(rod => rod.AvailableAssignedLures.Count > 0));
			AddRods(unassignedCategoryId, rods.Where(rod => rod.AvailableAssignedLures.Count == 0));
            rodsVirtualGroup.NotifyElementListChanged(scrollRodsUp);
        }

		private void AddRods(string categoryText, IEnumerable<RodModel> rods)
		{
            // An empty group adds nothing, not even its heading.
            if (rods.Count() == 0)
                return;

            rodsVirtualGroup.AddWithSetupable<TextSpacerElement, string>(textSpacerPrefab, categoryText, null);
			// The line tag makes the heading end its row, so the thumbnails start on a new line.
			rodsVirtualGroup.ApplyLineTag(HorizontalPackVirtualElementLayout.START_NEW_LINE_AFTER_ME_TAG);
			
            rodsVirtualGroup.AddWithSetupable<Mainscreen.Gear.RodThumbnail, RodModel>(rodThumbnailPrefab, rods, (m, e) =>
            {
                e.Scale = rodThumbnailScale;
                // OnCreated runs when a thumbnail object is created, so the click handler is
                // attached once per object and not on every setup.
                e.OnCreated.Add((_g, _e, _go) =>
                {
                    Mainscreen.Gear.RodThumbnail r = _go.GetComponent<Mainscreen.Gear.RodThumbnail>();
                    r.clicked += OnRodClicked;
                });
                // Runs on each setup at order 101 and compares instance ids, so a thumbnail shows
                // the selected state of whichever rod it currently holds. SelectedRod must be
                // non-null.
                e.OnSetup.Add(101, (_g, _e, _go) =>
                {
                    Mainscreen.Gear.RodThumbnail r = _go.GetComponent<Mainscreen.Gear.RodThumbnail>();
                    bool isSelected = r.Model.InstanceId == model.SelectedRod.InstanceId;
                    r.SetSelectedStatus(isSelected);
                });
            });
		}

		private void SetupSelectedRod(RodModel rod)
		{
			rodPanel.Setup(rod);

            // Evolve is enabled only when the rod has a next level.
            evolveButton.SetEnabled(rod.NextLevel != null);
		}

		private void OnRodClicked(Mainscreen.Gear.RodThumbnail thumbnail)
		{
			rodClicked.Invoke(thumbnail.Model);
		}
	}
}
