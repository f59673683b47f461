/*
 * Window state showing rod evolve details: the upgrade button asks the gear manager to evolve the
 * rod with its resource rods, then opens the evolve summary state.
 */
using Assets.Code.Model;
using Assets.Code.View.Elements.Gear;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
    public class GearEvolveDetailsState : WindowState<GearEvolveDetailsState, GearEvolveDetailsWindow, GearEvolveDetailsWindow.Model>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.upgradeButtonClicked, OnUpgradeButtonClicked);
        }

        private void OnUpgradeButtonClicked()
        {
            Game.GearManager.EvolveRod(stateModel.RodToEvolve, stateModel.ResourceRods, OnEvolved);
        }

        private void OnEvolved()
        {
            // Returns to the previous state once the summary closes.
            ChangeState<GearEvolveSummaryState>().RegisterOnClose(GoBackToPreviousState);
        }
    }
}
