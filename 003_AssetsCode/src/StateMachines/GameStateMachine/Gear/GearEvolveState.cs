/*
 * Window state where the player picks resource rods to evolve a rod. Candidate rods and picked
 * rods live in two lists owned by this state. Each click moves a rod from one list to the other
 * and sets up the window again. The evolve button replaces this state with the evolve summary once
 * exactly the required number of rods is picked.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows.Gear;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
    public class GearEvolveState : AdvancedWindowState<GearEvolveState, GearEvolveWindow, GearEvolveState.Model, GearEvolveWindow.Model>
    {
        public OrderedDelegate successfulEvolve = new OrderedDelegate();

        private List<RodModel> rodsToChoose;
        private List<RodModel> resourceRods;
        private int rodsRequiredToEvole;

        protected override GearEvolveWindow.Model ConvertStateModelToWindowModel(Model model)
        {
            // The lists are built only on the first conversion, so later window setups keep the
            // player's picks; candidates start sorted by fewest available assigned lures.
            if (rodsToChoose == null)
            {
                rodsToChoose = model.AllRodsToChoose.OrderBy(rod => rod.AvailableAssignedLures.Count).ToList();
                resourceRods = new List<RodModel>();
            }
            // Read again on every conversion from the rod's current level.
            rodsRequiredToEvole = model.RodToEvolve.CurrentLevel.RodsRequiredToEvolve;
            return new GearEvolveWindow.Model { RodToEvolve = model.RodToEvolve, RodsToChoose = rodsToChoose, ResourceRods = resourceRods, RequiredRodsToEvolve = rodsRequiredToEvole };
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.evolveButtonClicked += OnEvolveButtonClicked;
            window.rodToChooseClicked += OnRodToChooseClicked;
            window.resourceRodClicked += OnResourceRodClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.evolveButtonClicked -= OnEvolveButtonClicked;
            window.rodToChooseClicked -= OnRodToChooseClicked;
            window.resourceRodClicked -= OnResourceRodClicked;
        }

        private void OnEvolveButtonClicked()
        {
            // The count must match exactly: with 3 required and 2 picked, the click is ignored.
            if (resourceRods.Count == rodsRequiredToEvole)
            {
                GearEvolveSummaryState evolveSummaryState = ChangeStateAndRemoveMeFromHistory<GearEvolveSummaryState>();
                evolveSummaryState.afterEvolve += successfulEvolve;
                evolveSummaryState.Setup(new GearEvolveSummaryState.Model { RodToEvolve = stateModel.RodToEvolve, ResourceRods = resourceRods });
            }
        }

        /// <summary>
        /// Picking stops once the required count is reached, so the resource list never grows past
        /// it.
        /// </summary>
        private void OnRodToChooseClicked(RodModel rod)
        {
            if (resourceRods.Count < rodsRequiredToEvole)
            {
                rodsToChoose.Remove(rod);
                resourceRods.Add(rod);
                SetupWindow();
            }
        }

        private void OnResourceRodClicked(RodModel rod)
        {
            resourceRods.Remove(rod);
            // A returned rod is appended, so it goes to the end of the candidate list and not back
            // to its sorted place.
            rodsToChoose.Add(rod);
            SetupWindow();
        }

        public class Model 
        {
            public RodModel RodToEvolve;
            public List<RodModel> AllRodsToChoose;
        }
    }
}
