using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Assigning the player's lures of a fishery to one of its rods. Each change goes to the
    /// server; when it is done the window is rebuilt and update is raised for the screen below.
    /// </summary>
    public class SelectCardToAssignState : AdvancedWindowState<SelectCardToAssignState, SelectCardToAssignWindow, SelectCardToAssignState.Model, SelectCardToAssignWindow.Model>
    {
        public class Model
        {
            public FisheryModel Fishery;
            public RodModel Rod;
        }

        public OrderedDelegate update = new OrderedDelegate();

        protected override SelectCardToAssignWindow.Model ConvertStateModelToWindowModel(Model model)
        {
            return new SelectCardToAssignWindow.Model
            {
                LuresToAssign = model.Fishery.PlayerLures,
                Rod = model.Rod
            };
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<LureModel>(window.assignLureClicked, lure =>
                AssignLures(stateModel.Rod.AvailableAssignedLures.Where(l => l != lure).Concat(new[] { lure })));
            Dispatcher.RegisterEvent<LureModel>(window.unassignLureClicked, lure =>
                AssignLures(stateModel.Rod.AvailableAssignedLures.Where(l => l != lure)));
        }

        private void AssignLures(System.Collections.Generic.IEnumerable<LureModel> lures)
        {
            Game.GearManager.AssignLures(stateModel.Fishery.ExtendedGearModel, stateModel.Rod, lures.ToList(), () =>
            {
                SetupWindow();
                update.Invoke();
            });
        }
    }
}
