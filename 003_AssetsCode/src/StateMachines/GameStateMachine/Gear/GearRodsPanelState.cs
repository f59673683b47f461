/*
 * Runs the rods panel of the gear window. It turns the parent's data for one fishery into an
 * element model that holds the ordered and filtered rods, the selected rod and a lock status, and
 * it handles the panel's buttons. The selected rod, the forced order and the filter live in fields
 * that survive SetupWindow calls. Clear resets them, and the parent calls it on every fishery
 * change. The draw, evolve, assign and info buttons open other states with the selected rod.
 * Evolve and assign call SetupWindow back when they finish, which refreshes the panel.
 */
using Assets.Code.Model.Player;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class GearRodsPanelState : WindowSubstate<GearRodsPanel, GearRodsPanelState.Model, GearRodsPanelModel>
	{
	    /// <summary>
	    /// Input built by GearWindowState: all element models, the current fishery, its extended
	    /// gear, an optional rod to preselect, and that fishery's rods.
	    /// </summary>
	    public class Model
	    {
	        public List<GearRodsPanelElementModel> ElementModels;

	        public FisheryModel Fishery;

	        public ExtendedGearModel ExtendedGear;

	        public RodModel InitialRod;

	        public IEnumerable<RodModel> Rods;
	    }

	    private RodModel selectedRod;
	    /// <summary>
	    /// When non-null, GetOrderedRods lists rods in this order of instance ids instead of
	    /// sorting them by level.
	    /// </summary>
	    private List<ulong> forcedRodsOrder;
	    private GearRodsFilterType selectedFilter;

	    protected override GearRodsPanelModel ConvertModel(Model model)
	    {
	        return new GearRodsPanelModel()
	        {
                ElementModels = model.ElementModels,
                CurrentElementModel = GenerateElementModel(model)
	        };
	    }

	    /// <summary>
	    /// GearWindowState also calls this once per fishery, followed by Clear, to build its cached
	    /// list. The selection falls back in turn to the rod already selected, then InitialRod,
	    /// then the first rod, and stays null when the fishery has no rods.
	    /// </summary>
	    internal GearRodsPanelElementModel GenerateElementModel(Model model)
	    {
	        // InitialRod applies only while nothing is selected, so a rod the user picked wins
	        // over it on later setups.
	        if (selectedRod == null && model.InitialRod != null)
	            selectedRod = model.InitialRod;

	        if (selectedRod == null)
	            selectedRod = model.Rods.FirstOrDefault();

	        var lockStatus = GetLockStatus(model.ExtendedGear);

	        return new GearRodsPanelElementModel()
	        {
                Fishery = model.Fishery,
                Rods = GetOrderedRods(model.Rods),
                SelectedRod = selectedRod,
                SelectedFilter = selectedFilter,
                LockStatus = lockStatus,
                ScrollRodsUp = GetAndClear(ref scrollRodsUp, false)
            };
	    }

	    /// <summary>
	    /// Example: with value true, this returns true and leaves value false, so the next call
	    /// returns false.
	    /// </summary>
	    private T GetAndClear<T>(ref T value, T clearValue)
	    {
	        var oldValue = value;
	        value = clearValue;
	        return oldValue;
	    }

	    /// <summary>
	    /// Later checks overwrite earlier ones, giving AreRodsLocked priority over the level lock,
	    /// and both priority over an empty selection. Example: no rod selected, 5 required, player
	    /// level 3, AreRodsLocked false gives LockedByLevel. extendedGear must not be null.
	    /// </summary>
	    private GearRodsPanelElementModel.RodsLockState GetLockStatus(ExtendedGearModel extendedGear)
	    {
	        var status = GearRodsPanelElementModel.RodsLockState.Unlocked;

	        if (selectedRod == null)
	            status = GearRodsPanelElementModel.RodsLockState.Locked;

	        if (extendedGear.MinLevelToUnlockRods > Game.PlayerManager.Player.Profile.Level)
	            status = GearRodsPanelElementModel.RodsLockState.LockedByLevel;

	        if (extendedGear.AreRodsLocked)
                status = GearRodsPanelElementModel.RodsLockState.Locked;

	        return status;
	    }

        private IEnumerable<RodModel> GetOrderedRods(IEnumerable<RodModel> allRods)
	    {
	        IEnumerable<RodModel> manualyOrderedRods = allRods;

	        // Each id is looked up in allRods. Ids without a match are dropped, and rods whose ids
	        // are absent from the list are left out.
	        if (forcedRodsOrder != null)
                manualyOrderedRods = forcedRodsOrder.Select(id => allRods.FirstOrDefault(rod => id == rod.InstanceId)).Where(rod => rod != null).ToList();
	        else
	            manualyOrderedRods = manualyOrderedRods.OrderByDescending(rod => rod.Level).ToList();

	        // The NEW filter runs after ordering, so the remaining rods keep their order.
	        if (selectedFilter == GearRodsFilterType.NEW)
	            manualyOrderedRods = manualyOrderedRods.Where(rod => rod.IsNew).ToList();

	        return manualyOrderedRods;
	    }

	    internal override void RegisterEvents()
	    {
	        base.RegisterEvents();
	        Dispatcher.RegisterEvent<GearRodsPanelElementModel>(panel.elementSelected, OnElementSelected);
	        Dispatcher.RegisterEvent(panel.drawButtonClicked, OnDrawButtonClicked);
	        Dispatcher.RegisterEvent(panel.evolveButtonClicked, OnEvolveButtonClicked);
	        Dispatcher.RegisterEvent(panel.assignButtonClicked, OnAssignButtonClicked);
	        Dispatcher.RegisterEvent(panel.filterClicked, OnFilterClicked);
	        Dispatcher.RegisterEvent<RodModel>(panel.rodClicked, OnRodSelected);
	        Dispatcher.RegisterEvent(panel.propertiesInfoClicked, OnPropertiesInfoClicked);
	    }

	    internal void Clear()
	    {
            selectedRod = null;
            forcedRodsOrder = null;
            // scrollRodsUp is not reset here.
            selectedFilter = GearRodsFilterType.ALL;
        }

	    private void OnElementSelected(GearRodsPanelElementModel elementModel)
	    {
	        GetParentAs<GearWindowState>().SelectFishery(elementModel.Fishery);
	    }

	    private void OnDrawButtonClicked()
	    {
            if (selectedRod == null)
                return;
	        ChangeState<RodPropertyLotteryState>().Setup(selectedRod);
	    }

	    private void OnEvolveButtonClicked()
	    {
	        // Evolving needs a selected rod that has a next level.
	        if (selectedRod == null || selectedRod.NextLevel == null)
	            return;

	        var evolveState = ChangeState<GearEvolveState>();
	        evolveState.successfulEvolve += () =>
	        {
	            // Equipment is updated before SetupWindow so the refreshed panel reflects the
	            // evolved rod.
	            Game.EquipmentManager.UpdateEquipment(true);

                SetupWindow();
	        };

	        evolveState.Setup(new GearEvolveState.Model
	        {
	            RodToEvolve = selectedRod,
                AllRodsToChoose = substateModel.Rods.Where(rod => rod != selectedRod && rod.Level == selectedRod.Level).ToList()
            });
	    }

	    private void OnAssignButtonClicked()
	    {
            var state = ChangeState<SelectCardToAssignState>();
            // Subscribing before Setup makes every update from the assign state re-set this
            // window.
            state.update += SetupWindow;
	        state.Setup(new SelectCardToAssignState.Model
	        {
                Fishery = substateModel.Fishery,
                Rod = selectedRod
	        });
	    }

	    private void OnRodSelected(RodModel rod)
	    {
	        // Rods of other fisheries are ignored, compared through the fishery's content item.
	        if (rod.Fishery != substateModel.Fishery.ContentItem)
	            return;

            if(rod.IsNew)
                Game.GearManager.MarkRodAsSeen(rod, SetupWindow);

	        // The window is re-set only when the selection actually changes.
	        if (selectedRod != rod)
	        {
	            selectedRod = rod;
	            SetupWindow();
	        }
	    }

        /// <summary>
        /// Starts true, so the first generated element model scrolls the list up.
        /// </summary>
        private bool scrollRodsUp = true;
        private void OnFilterClicked()
	    {
            selectedFilter = selectedFilter.Other();

            // After the filter switches, the list contents change, so the next model asks for a
            // scroll back to the top.
            scrollRodsUp = true;
            SetupWindow();
        }

	    private void OnPropertiesInfoClicked()
	    {
            if(selectedRod != null)
                ChangeState<GearInfoPopupState>().Setup(selectedRod.ContentItem);
        }
	}
}
