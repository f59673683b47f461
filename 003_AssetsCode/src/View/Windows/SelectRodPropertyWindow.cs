/*
 * Lets the player keep the current rod property, take the newly drawn one, or pay to draw again.
 * The button clicks wired in Awake are turned into three public callbacks, and each callback may
 * be left unassigned.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Dallato;
using System;

namespace Assets.Code.View.Windows {
    public class SelectRodPropertyWindow : Window, ISetupable<SelectRodPropertyWindow.Model> {
        public class Model {
            public RodPropertyModel currentPropertyModel;
            public RodPropertyModel drawnPropertyModel;
        }

        /// <summary>
        /// These are plain public delegate fields rather than events, so any holder can assign or
        /// replace them outright.
        /// </summary>
        public Action<RodPropertyModel> currentPropertyChosen;
        public Action<RodPropertyModel> drawnPropertyChosen;
        public Action redrawClicked;

        [UnityEngine.SerializeField] private RodPropertyElement currentProperty;
        [UnityEngine.SerializeField] private RodPropertyElement drawnProperty;
        [UnityEngine.SerializeField] private ButtonInjector currentPropertyButton;
        [UnityEngine.SerializeField] private ButtonInjector drawnPropertyButton;
        [UnityEngine.SerializeField] private PriceButtonInjector drawAgainButton;

        protected override void Awake() {
            base.Awake();

            currentPropertyButton.Component.clicked += OnCurrentPropertyChosen;
            drawnPropertyButton.Component.clicked += OnDrawnPropertyChosen;
            drawAgainButton.Component.clicked += OnRedrawClicked;
        }

        public void Setup(Model model) {

        }

        /// <summary>
        /// The property passed on is whatever model the element holds at click time, not a value
        /// captured at Setup.
        /// </summary>
        void OnCurrentPropertyChosen(Button b) { currentPropertyChosen?.Invoke(currentProperty.Model); }
        void OnDrawnPropertyChosen(Button b) { drawnPropertyChosen?.Invoke(drawnProperty.Model); }
        void OnRedrawClicked(Button b) { redrawClicked?.Invoke(); }
    }
}
