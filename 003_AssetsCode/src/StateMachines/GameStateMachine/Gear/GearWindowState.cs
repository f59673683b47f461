/*
 * Top-level gear window state. It builds a list of all fisheries from live content, tracks the
 * current one by index, and owns two sub-states, the rods panel and the perks panel; only the one
 * that matches currentPanel is set up. allFisheries is filled in OnStartState, and the conversion
 * and all navigation index into it. The conversion resolves the initial fishery and rod, builds
 * the per-fishery element models once, and refreshes the current fishery's extended gear and rods.
 * A fishery change from the arrow buttons or from a sub-state moves the index, clears the rod
 * selection and re-sets the window.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Dallato;

using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Gear.NewGear;
using Assets.Code.View.Windows.Gear;
using Assets.Code.View.Elements.Mainscreen.Gear;

using UnityEngine;
using System.Collections;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class GearWindowState : AdvancedWindowState<GearWindowState, GearWindow, GearWindowState.Model, GearWindow.Model>
	{
	    /// <summary>
	    /// Both sub-states are single instances for the life of this state, so their selection and
	    /// filter fields persist until cleared.
	    /// </summary>
	    private readonly GearRodsPanelState rodsPanelState = new GearRodsPanelState();
	    private readonly GearPerksPanelState perksPanelState = new GearPerksPanelState();

        public class Model
	    {
	        public FisheryModel InitialFishery;
	        public LureModel InitialLure;
	        public RodModel InitialRod;
	        public bool ForcePerksPanelShow;
	    }

        private FisheryModel Fishery
		{
			// currentFisheryIndex must be a valid index into allFisheries; -1 throws.
			get{ return allFisheries[currentFisheryIndex]; }
		}

		private GearPanelType currentPanel;
		/// <summary>
		/// -1 means no fishery has been chosen yet, and the first conversion resolves it.
		/// </summary>
		private int currentFisheryIndex = -1;

		private List<GearRodsPanelElementModel> rodsElementModels;
		private List<GearPerksPanelElementModel> perksElementModels;

		private RodModel initialRod;
	    private List<FisheryModel> allFisheries;
	    private ExtendedGearModel extendedGear;
	    private IEnumerable<RodModel> rods;

	    protected override IEnumerable<Substate> CreateSubstates()
	    {
	        rodsPanelState.Init(window.RodsPanel, this);
	        perksPanelState.Init(window.PerksPanel, this);

	        return new List<Substate>()
	        {
                rodsPanelState,
                perksPanelState
	        };
	    }

        protected override GearWindow.Model ConvertStateModelToWindowModel(Model model)
		{
            // initialRod is overwritten only when the model supplies one, so a later setup without
            // a rod keeps the previous value.
            if (model.InitialRod != null)
                initialRod = model.InitialRod;

	        // An initial lure fills in whichever of fishery and rod were not given: the fishery by
	        // the lure's fishery id, the rod as the one equipped for that lure.
	        if (model.InitialLure != null)
            {
                if(model.InitialFishery == null)
                    model.InitialFishery = Game.FisheryManager.GetFishery(model.InitialLure.Fishery.Id);
                if(initialRod == null)
                    initialRod = Game.PlayerManager.Player.Backpack.GetEquippedRod(model.InitialLure);
			}

			// The index is resolved only once, so later setups keep the user's navigation. Without
			// an initial fishery it falls back to the fishery manager's current fishery.
			if (currentFisheryIndex == -1)
            {
			    if (model.InitialFishery == null)
			         currentFisheryIndex = allFisheries.IndexOf(Game.FisheryManager.CurrentFisheryModel);
			    else
			        currentFisheryIndex = allFisheries.IndexOf(model.InitialFishery);
			}

		    // Element models are built on first use and then cached for later setups.
		    if (rodsElementModels == null)
		        rodsElementModels = GenerateRodsElementModels();

		    if (perksElementModels == null)
		        perksElementModels = GeneratePerksElementModels();

		    // Both are refreshed on every conversion, so upgrades and evolves show up after
		    // SetupWindow.
		    extendedGear = GetExtendGear(Fishery);
		    rods = GetOrderedRods(Fishery); 

            return new GearWindow.Model
			{
                Fishery = Fishery,
                CurrentPanel = currentPanel,
                NotificationRods = rods,
                NotificationPerkSlots = extendedGear.PerkSlots
            };
		}

	    private ExtendedGearModel GetExtendGear(FisheryModel fishery)
	    {
	        return Game.PlayerManager.Player.Backpack.GetExtendedGear(fishery.ExtendedGearModel.Id);
        }

	    private IEnumerable<RodModel> GetOrderedRods(FisheryModel fishery)
	    {
	        // Rods with more assigned lures come first, and ties go to higher level. Example: A
	        // has 2 lures at level 1 and B has 0 lures at level 5, giving A then B. The query is
	        // deferred LINQ, so it is re-sorted on each enumeration. The rods panel re-sorts it by
	        // level.
	        return Game.PlayerManager.Player.Backpack.GetRodsForExtendedGearId(fishery.ExtendedGearModel.Id)
	            .OrderByDescending(rod => rod.AvailableAssignedLures.Count())
	            .ThenByDescending(rod => rod.Level);
	    }

	    private List<GearRodsPanelElementModel> GenerateRodsElementModels()
	    {
	        return allFisheries.Select(fishery =>
	        {
	            // The rods panel's own generator is reused. ElementModels is still null here
	            // because rodsElementModels is being built. Each call also consumes the panel's
	            // scroll flag.
	            var elemModel = rodsPanelState.GenerateElementModel(new GearRodsPanelState.Model
                {
                    ElementModels = rodsElementModels,
                    Fishery = fishery,
                    ExtendedGear = GetExtendGear(fishery),
                    InitialRod = null,
                    Rods = GetOrderedRods(fishery)
                });
                // Clear keeps the rod chosen for one fishery from carrying over to the next.
                rodsPanelState.Clear();
	            return elemModel;
	        }).ToList();
        }

        private List<GearPerksPanelElementModel> GeneratePerksElementModels()
	    {
	        // ToList enumerates the sequence once, so each fishery gets its position 0 to n-1.
	        var idx = 0;
	        return allFisheries.Select(fishery => new GearPerksPanelElementModel
	        {
                Fishery = fishery,
                ExtendedGear = GetExtendGear(fishery),
                FisheryIndex = idx++,
                FisheriesNumber = allFisheries.Count
	        }).ToList();
        }

        protected override void SetupCurrentSubstate()
		{
		    // Only the panel matching currentPanel is set up; the other keeps its last state.
		    if (currentPanel == GearPanelType.RODS)
		    {
		        rodsPanelState.Setup(new GearRodsPanelState.Model
		        {
                    ElementModels = rodsElementModels,
                    Fishery = Fishery,
                    ExtendedGear = extendedGear,
                    InitialRod = initialRod,
		            Rods = rods
                });
		    }

		    if (currentPanel == GearPanelType.PERKS)
		    {
		        perksPanelState.Setup(new GearPerksPanelModel
		        {
		            ElementModels = perksElementModels,
                    CurrentElementModel = perksElementModels.Find(m => m.Fishery == Fishery)
		        });
		    }
		}

	    protected override void OnStartState()
	    {
	        base.OnStartState();

            // The fishery list is built here, and the conversion relies on it.
            MakeFisheryList();
        }

        protected override void CreateDispatcher()
		{
			base.CreateDispatcher();

		    Dispatcher.RegisterEvent<GearPanelType>(window.panelButtonClicked, OnPanelButtonClicked);
			Dispatcher.RegisterEvent(window.previousFisheryButtonClicked, OnPreviousFisheryButtonClicked);
			Dispatcher.RegisterEvent(window.nextFisheryButtonClicked, OnNextFisheryButtonClicked);
        }

	    private void MakeFisheryList()
	    {
	        allFisheries = new List<FisheryModel>(); 
	        foreach (var fisheryModel in LiveContent.AllFisheries)
	        {
	            // Each entry comes from the fishery manager by id, the same lookup used for an
	            // initial lure's fishery, in live content order.
	            allFisheries.Add(Game.FisheryManager.GetFishery(fisheryModel.Id));
            }
	    }

        private void OnPanelButtonClicked(GearPanelType panelType)
        {
			// Clicking the panel already shown does nothing.
			if (currentPanel == panelType)
				return;

			currentPanel = panelType;

			SetupWindow();
        }

        internal void OnPreviousFisheryButtonClicked()
        {
            // Navigation stops at the first and last fishery and does not wrap around.
            if(currentFisheryIndex > 0)
            {
                currentFisheryIndex--;
                ClearOnFisheryChange();
                SetupWindow();
            }
        }

        internal void OnNextFisheryButtonClicked()
        {
            if (currentFisheryIndex < allFisheries.Count-1)
            {
                currentFisheryIndex++;
                ClearOnFisheryChange();
                SetupWindow();
            }
         }

	    internal void SelectFishery(FisheryModel fishery)
	    {
            var idx = allFisheries.IndexOf(fishery);
	        // Nothing is cleared or redrawn when the fishery is already current.
	        if (currentFisheryIndex != idx)
	        {
	            currentFisheryIndex = idx;
	            ClearOnFisheryChange();
	            SetupWindow();
	        }
        }

	    private void ClearOnFisheryChange()
	    {
	        // Without this, the rods panel would fall back to a rod from the previous fishery,
	        // because it uses InitialRod when nothing is selected.
	        initialRod = null;
	        rodsPanelState.Clear();
	    }
	}
}
