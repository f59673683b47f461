/*
 * Shows a rod offered in the shop by passing its model to the rod panel. buyClicked is raised
 * through OnBuyClicked.
 */
using Assets.Code.Controllers;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using System;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.View.Windows {
    public class RodShopDetailsWindow : Window, ISetupable<RodModel> {
        public event Action buyClicked;

        [SerializeField] private RodPanel rodPanel;

        public void Setup(RodModel model) {
            rodPanel.Setup(model);
        }
        void OnBuyClicked() {
            // The null-conditional call makes a click with no subscribers a no-op.
            buyClicked?.Invoke();
        }
    }
}
