/*
 * Runs the perks panel inside the gear window: it takes the panel's upgrade, perk-shuffle and
 * element-selection events and sends them to popups or to the parent GearWindowState. An upgrade
 * opens the fishing licence popup. When that popup reports a purchase, this state moves the parent
 * to the gear's fishery if needed, reloads and re-sets the window, then plays the upgrade
 * animation. Opening the shuffle confirmation locks the panel, and resuming this sub-state unlocks
 * it again.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
	public class GearPerksPanelState : WindowSubstate<GearPerksPanel, GearPerksPanelModel>
	{
	    internal override void RegisterEvents()
	    {
	        base.RegisterEvents();
	        Dispatcher.RegisterEvent<ExtendedGearModel>(panel.gearUpgrade, OnOldExtendedGearUpgrade);
	        Dispatcher.RegisterEvent<ExtendedGearPerkSlotModel>(panel.openPerkShuffleWindow, OnOpenPerkShuffleWindow);
	        Dispatcher.RegisterEvent<GearPerksPanelElementModel>(panel.elementSelected, OnElementSelected);
	    }

	    internal override void OnResumeSubstate()
	    {
	        base.OnResumeSubstate();
	        panel.UnlockPerkPanel();
	    }

	    private void OnOldExtendedGearUpgrade(ExtendedGearModel gear)
	    {
	        var popup = ChangeState<FishingLicensePopupState>();
	        popup.Setup(gear);
	        // The lambda captures gear, so the follow-up compares it with whatever element is
	        // current at the moment of purchase, not at the moment the popup opened.
	        popup.buyed += () => OnOldExtendedGearUpgraded(gear);
	    }

	    private void OnOldExtendedGearUpgraded(ExtendedGearModel gear)
	    {
	        // The parent is asked to change fishery only when the upgraded gear is not the one on
	        // screen.
	        if (gear != substateModel.CurrentElementModel.ExtendedGear)
	            SelectFishery(gear.Fishery);

	        panel.ForcePanelsReload();
	        SetupWindow();
            panel.AnimateUpgrade();
        }

	    private void OnElementSelected(GearPerksPanelElementModel elementModel)
	    {
	        SelectFishery(elementModel.Fishery);
	    }

	    private void SelectFishery(FisheryModel fishery)
	    {
	        GetParentAs<GearWindowState>().SelectFishery(fishery);
	    }

	    private void OnOpenPerkShuffleWindow(ExtendedGearPerkSlotModel model)
	    {
	        panel.LockPerkPanel();
	        // The popup is added through the game state machine rather than ChangeState, and the
	        // lock set above is lifted in OnResumeSubstate.
	        Game.GameStateMachine.AddState<ExtendedGearWindowConfirmPopupState>().Setup(model);
	    }
	}
}
