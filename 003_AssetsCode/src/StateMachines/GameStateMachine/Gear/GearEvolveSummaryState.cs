/*
 * Window state that carries out a rod evolve and shows the result, tracked in three phases. The
 * first window setup starts the evolve. The rod's update event marks the evolve as done and starts
 * the animation. Only after that does the finish button invoke afterEvolve and go back.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Windows;
using Assets.Code.View.Windows.Gear;
using GearEvolveSummaryWindow = Assets.Code.View.Windows.Gear.GearEvolveSummaryWindow;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
    public class GearEvolveSummaryState : AdvancedWindowState<GearEvolveSummaryState, GearEvolveSummaryWindow, GearEvolveSummaryState.Model, RodModel>
    {
        private enum EvolveState
        {
            Before,
            During,
            After
        }

        public OrderedDelegate afterEvolve = new OrderedDelegate();

        private EvolveState evolveState;

        protected override RodModel ConvertStateModelToWindowModel(Model model)
        {
            // evolveState starts as Before, its default value, so the evolve request is sent only
            // on the first setup.
            if (evolveState == EvolveState.Before)
            {
                RequestEvolve();
            }
            return model.RodToEvolve;
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.finishButtonClicked, OnFinishButtonClicked);
        }

        private void OnFinishButtonClicked()
        {
            if (evolveState == EvolveState.After)
            {
                afterEvolve.Invoke();
                GoBackToPreviousState();
            }
        }

        private void RequestEvolve()
        {
            evolveState = EvolveState.During;
            // Subscribes before requesting the evolve so an update raised during the request is
            // not missed; the evolve call gets no callback, so completion is seen only through
            // this event.
            stateModel.RodToEvolve.update += RodEvolved;
            window.LockRodPanel();
            Game.GearManager.EvolveRod(stateModel.RodToEvolve, stateModel.ResourceRods, null);
        }

        private void RodEvolved()
        {
            evolveState = EvolveState.After;
            // Unsubscribed so later updates of the rod do not start the animation again.
            stateModel.RodToEvolve.update -= RodEvolved;
            window.AnimateEvolve();
        }

        public class Model
        {
            public RodModel RodToEvolve;
            public List<RodModel> ResourceRods;
        }
    }
}
