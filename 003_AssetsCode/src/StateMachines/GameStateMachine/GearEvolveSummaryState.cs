/*
 * Runs a rod evolution behind a summary window. Building the window model for the first time
 * requests the evolve and locks the rod panel. The rod's next update event moves the state to
 * After and starts the animation. Only then does a click raise afterEvolve and close the state.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class GearEvolveSummaryState : AdvancedWindowState<GearEvolveSummaryState, GearEvolveSummaryWindow, GearEvolveSummaryState.Model, RodModel> {
        private enum EvolveState {
            Before,
            During,
            After,
        }
        
        public class Model {
            public RodModel RodToEvolve;
            public List<RodModel> ResourceRods;
        }

        /// <summary>
        /// Defaults to Before, the first enum member, so a fresh instance requests an evolve on its
        /// first window build.
        /// </summary>
        private EvolveState evolveState;
        public event Action afterEvolve = delegate {  };

        protected override RodModel ConvertStateModelToWindowModel(Model model) {
            // This guard stops any later rebuild of the window model from requesting a second
            // evolve.
            if (evolveState == EvolveState.Before) {
                RequestEvolve();
            }
            return model.RodToEvolve;
        }

        protected override void OnResumeState() {
            base.OnResumeState();
            window.blendeClicked += OnBlendeClicked;
        }

        protected override void OnPauseState() {
            base.OnPauseState();
            window.blendeClicked -= OnBlendeClicked;
        }

        private void OnBlendeClicked() {
            // Clicks that arrive before the rod's update event are ignored.
            if (evolveState == EvolveState.After)
            {
                afterEvolve();
                OnCloseButtonClicked();
            }
        }

        private void RequestEvolve() {
            evolveState = EvolveState.During;
            // The handler is subscribed before EvolveRod runs, so an update raised during that
            // call still reaches RodEvolved.
            stateModel.RodToEvolve.update += RodEvolved;
            window.LockRodPanel();
            Game.GearManager.EvolveRod(stateModel.RodToEvolve, stateModel.ResourceRods);
        }

        private void RodEvolved() {
            evolveState = EvolveState.After;
            // Unsubscribing means later updates to the same rod do not replay the animation.
            stateModel.RodToEvolve.update -= RodEvolved;
            window.AnimateEvolve();
        }
    }
}
