/*
 * Lets the player pick resource rods to feed into a rod evolution. Each click moves a rod between
 * rodsToChoose and resourceRods, then rebuilds the window. When exactly the required number has
 * been picked, the evolve button switches to GearEvolveSummaryState with the picked rods. That
 * state's afterEvolve is relayed as successfulEvolve.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Assets.Code.View.Windows;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class GearEvolveWindowState : AdvancedWindowState<GearEvolveWindowState, GearEvolveWindow, GearEvolveWindowState.Model,
            GearEvolveWindow.Model> {
        public class Model {
            public RodModel RodToEvolve;
            public List<RodModel> AllRodsToChoose;
            public RodSlotElement RodSlotElementPrefab;
        }

        /// <summary>
        /// Both lists are created once and then changed in place. rodsToChoose is the caller's
        /// AllRodsToChoose list itself, so picking or returning a rod also changes that list.
        /// </summary>
        private List<RodModel> rodsToChoose;
        private List<RodModel> resourceRods;
        private int rodsRequiredToEvole;

        public event Action successfulEvolve = delegate {  };

        protected override GearEvolveWindow.Model ConvertStateModelToWindowModel(Model model) {
            // The null check keeps the picks made so far when the window model is rebuilt after
            // each move.
            if (rodsToChoose == null) {
                rodsToChoose = model.AllRodsToChoose;
                resourceRods = new List<RodModel>();
            }
            // The required count is read again on every build, from the rod's current level.
            rodsRequiredToEvole = model.RodToEvolve.CurrentLevel.RodsRequiredToEvolve;
            return new GearEvolveWindow.Model {
                RodToEvolve = model.RodToEvolve,
                RodsToChoose = rodsToChoose,
                ResourceRods = resourceRods,
                RequiredRodsToEvolve = rodsRequiredToEvole,
                RodSlotElementPrefab = model.RodSlotElementPrefab
            };
        }

        protected override void OnResumeState() {
            base.OnResumeState();
            window.evolveButtonClicked += OnEvolveButtonClicked;
            window.rodToChooseClicked += OnRodToChooseClicked;
            window.resourceRodClicked += OnResourceRodClicked;
        }

        protected override void OnPauseState() {
            base.OnPauseState();
            window.evolveButtonClicked -= OnEvolveButtonClicked;
            window.rodToChooseClicked -= OnRodToChooseClicked;
            window.resourceRodClicked -= OnResourceRodClicked;
        }

        private void OnEvolveButtonClicked() {
            // Example: with 3 required and 2 picked, the button does nothing; after the third pick
            // it opens the summary.
            if (resourceRods.Count == rodsRequiredToEvole) {
                var summaryState = ChangeStateAndRemoveMeFromHistory<GearEvolveSummaryState>();
                summaryState.afterEvolve += OnSuccessfulEvolve;
                // The summary receives this same resourceRods list object, not a copy.
                summaryState.Setup(new GearEvolveSummaryState.Model {
                    RodToEvolve = stateModel.RodToEvolve,
                    ResourceRods = resourceRods
                });
            }
        }

        private void OnRodToChooseClicked(RodModel rod) {
            // Once the required count is reached, further picks are ignored.
            if (resourceRods.Count < rodsRequiredToEvole) {
                rodsToChoose.Remove(rod);
                resourceRods.Add(rod);
                SetupWindow();
            }
        }

        private void OnResourceRodClicked(RodModel rod) {
            // Returning a rod has no count check, and Add appends it to the end of rodsToChoose.
            resourceRods.Remove(rod);
            rodsToChoose.Add(rod);
            SetupWindow();
        }

        /// <summary>
        /// This relay lets owners of this state react to a finished evolve without subscribing to
        /// the summary state themselves.
        /// </summary>
        private void OnSuccessfulEvolve() {
            successfulEvolve();
        }
    }
}
