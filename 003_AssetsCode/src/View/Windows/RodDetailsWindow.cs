/*
 * Shows a rod's details with its perks and an optional change button that raises
 * changeButtonClicked. Setup fills the perk slots in order, hides the rest, recomputes their
 * layout and applies the simplified-view toggle.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.View.Windows {
    public class RodDetailsWindow : Window, ISetupable<RodDetailsWindow.Model> {
        public event Action changeButtonClicked;

        [SerializeField] private Button changeButton;
        [SerializeField] private RodPanel rodPanel;
        [SerializeField] private GameObject[] perkSlotsVisibility;
        [SerializeField] private ExtendedGearPerkSlotElement[] perkSlots;
        [SerializeField] private PackLayout perkSlotsPackLayout;
        [SerializeField] private Assets.Code.Gui.StateSwitches.ToggleStateSwitch isWindowSimplified;

        protected override void Awake() {
            base.Awake();

            changeButton.clicked += OnChangeButtonClicked;
        }

        public void Setup(Model model) {
            rodPanel.Setup(model.Rod);
            // idx is shared by the perk loop and the hiding loop, so hiding starts right after the
            // last filled slot. With four slots and two perks, slots 0 and 1 are shown and slots 2
            // and 3 are hidden. Perks must not outnumber the slots, and perkSlotsVisibility must
            // be at least as long as perkSlots.
            int idx = 0;
            
            model.Perks.ForEach(
                perk => {
                    perkSlotsVisibility[idx].SetActive(true);

                    perkSlots[idx].Setup(perk);
                    ++idx;
                }
            );
            for (; idx < perkSlots.Length; ++idx) perkSlotsVisibility[idx].SetActive(false);

            perkSlotsPackLayout.Revalidate();

            isWindowSimplified.Switch(model.IsWindowSimplified);            

            changeButton.gameObject.SetActive(model.ShowChangeButton);
        }
        private void OnChangeButtonClicked(Button b) {
            changeButtonClicked?.Invoke();
        }

        public class Model {
            public RodModel Rod;
            public List<BasePerkModel> Perks = new List<BasePerkModel>();
            public bool ShowChangeButton;
            /// <summary>
            /// Defaults to the simplified view unless the caller clears it.
            /// </summary>
            public bool IsWindowSimplified = true;
        }
    }
}
