/*
 * Drives the gear screen's rod list, in which tab N lists the player's rods of level N. SetupPanel
 * stores the model, updates the large rod panel, counts rods and new rods per tab, and fills the
 * scroll selection with the chosen tab's rods. Tab clicks and rod selections are only reported
 * through events, so the panel shows a new tab or rod when it gets a new model. SetupAsLocked
 * switches the panel to a locked view tied to a fishery.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.View.TabbedPanels;
using Dallato;
using Dallato.Scrolls;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear {
    public class GearRodsPanel : SimpleTabbedWindowPanel<GearRodsPanel.Model> {

        /// <summary>
        /// Raised with the rod behind the slot the scroll selection picked.
        /// </summary>
        public event Action<RodModel> rodSelected;
        /// <summary>
        /// Raised with the clicked tab's 1-based level.
        /// </summary>
        public event Action<int> tabLevelSelected;

        private Model model;

        [SerializeField]
        private RodPanelTabElement[] rodsTabs;
        [SerializeField]
        private RodSlotElement rodSlotSinglePropertyPrefab;
        [SerializeField]
        private RodSlotElement rodSlotMorePropertiesPrefab;
        [SerializeField]
        private VirtualElementScrollSelection rodsSelection;
        [SerializeField]
        private ToggleStateSwitch noRodsToShowStateSwitch;
        [SerializeField]
        private RodPanelInjector rodPanel;

        [SerializeField]
        private ToggleStateSwitch areRodsLockedStateSwitch;
        [SerializeField]
        private ToggleStateSwitch rodsLockedByLevelStateSwitch;
        [SerializeField]
        private RodInfoElementInjector lockedRodElement;

        /// <summary>
        /// Forwarded from the rod panel's own showInfo in Awake.
        /// </summary>
        public OrderedDelegate<RodModel> showInfo = new OrderedDelegate<RodModel>();

        void Awake() {
            for (int n = 0; n < this.rodsTabs.Length; n++) {
                rodsTabs[n].clicked += OnTabClicked;
            }
            this.rodsSelection.OnElementSelected += OnElementSelected;
            this.rodPanel.Component.showInfo += this.showInfo.Invoke;
        }

        protected override void SetupPanel(Model model) {
            this.model = model;

            // The order matters: SetupRodPanel reads the stored model, so the model must be
            // assigned first.
            SetupRodPanel(model.TabLevelChanged);
            SetupTabs(model.Rods);
            // SelectedTabLevel is 1-based, so level 1 selects tab index 0.
            ChooseTab(model.SelectedTabLevel - 1, model.TabLevelChanged, model.MoveTopSelectedRod);
            this.areRodsLockedStateSwitch.Switch(false);
        }

        public void SetupAsLocked(bool areLockedByLevel, FisheryContentModel fishery) {
            this.areRodsLockedStateSwitch.Switch(true);
            this.rodsLockedByLevelStateSwitch.Switch(areLockedByLevel);
            this.lockedRodElement.Component.SetupWithFishery(fishery);
        }

        private void SetupTabs(ICollection<RodModel> rods) {
            for (int tabIdx = 0; tabIdx < rodsTabs.Length; tabIdx++) {
                var rodLevel = tabIdx + 1;
                // Tab index 0 counts level 1 rods, index 1 counts level 2, and so on.
                var rodsInTab = rods.Where(rod => rod.Level == rodLevel);
                var newRodsInTab = rodsInTab.Where(rod => rod.IsNew);

                rodsTabs[tabIdx].SetRodsAmount(rodsInTab.Count());
                rodsTabs[tabIdx].SetNewRodsAmount(newRodsInTab.Count());
            }
            // Tabs are shown only up to the highest MaxValue among all rods. Max on an empty
            // collection throws, so the model must hold at least one rod.
            var maxLevel = rods.Max(rod => rod.CurrentLevel.MaxValue);
            for (int tabIdx = 0; tabIdx < rodsTabs.Length; tabIdx++) {
                rodsTabs[tabIdx].gameObject.SetActive(tabIdx < maxLevel);
            }
        }

        private void SetupRodPanel(bool forceSetup) {
            var rod = model.SelectedRod;
            // A forced setup applies the rod directly. Otherwise the animated setup runs only when
            // the shown rod differs, so repeated setups with the same rod change nothing.
            if (forceSetup) {
                this.rodPanel.Component.Setup(rod);
            } else if (this.rodPanel.Component.Model != rod) {
                this.rodPanel.Component.SetupWithAnimation(rod);
            }
            rodPanel.Component.SwitchAppearance(false, forceSetup);
        }

        private void OnTabClicked(RodPanelTabElement tabElement) {
            // IndexOf relies on the clicked element being one of the serialized tabs.
            var tabIdx = Array.IndexOf(rodsTabs, tabElement);
            if (this.tabLevelSelected != null) {
                this.tabLevelSelected(tabIdx + 1);
            }
        }

        /// <summary>
        /// Fills the list first, then marks only the chosen tab as active.
        /// </summary>
        private void ChooseTab(int tabIdx, bool scrollRodsUp, bool moveTopSelectedRod) {
            this.SetupRodSlotElementsWithLevel(tabIdx + 1, scrollRodsUp, moveTopSelectedRod);

            foreach (var tab in rodsTabs) {
                tab.SetActiveState(false);
            }
            this.rodsTabs[tabIdx].SetActiveState(true);
        }

        private void SetupRodSlotElementsWithLevel(int level, bool goToInitialPosition, bool moveTopSelectedRod) {
            var rods = this.model.Rods.Where(r => r.Level == level).ToList();
            // Example: rods [A, B, C] with C selected becomes [C, A, B]. An index of 0 is already
            // first, and -1 (not found) leaves the order unchanged.
            if (moveTopSelectedRod) {
                var selectedRodIdx = rods.FindIndex(r => r.InstanceId == this.model.SelectedRod.InstanceId);
                if (selectedRodIdx > 0) {
                    var selectedRod = rods[selectedRodIdx];
                    rods.RemoveAt(selectedRodIdx);
                    rods.Insert(0, selectedRod);
                }
            }

            this.rodsSelection.Setup(GetRodSlotPrefabForLevel(level), rods, (m, e) => {
                e.OnCreated.Add((_g, _e, _go) => {
                    // Slot clicks are routed back into the scroll selection, which then raises
                    // OnElementSelected.
                    _go.GetComponent<RodSlotElement>().clicked += (RodSlotElement elem) => {
                        this.rodsSelection.NotifyClicked(elem.gameObject);
                    };
                    _go.GetComponent<RodSlotElement>().HideRodThumbnailStar();
                });
                // On each setup the slot is shown unequipped and marked selected only when its
                // instance id matches the model's selected rod.
                e.OnSetup.Add(101, (_g, _e, _go) => {
                    var rodSlot = _go.GetComponent<RodSlotElement>();
                    rodSlot.SetEquipStatus(false);
                    var isSelected = rodSlot.Model.InstanceId == this.model.SelectedRod.InstanceId;
                    rodSlot.SetSelectStatus(isSelected);
                });
                e.GetSizeAlgorithm = this.rodsSelection.VirtualGroup.GetSizeFromInstance<GameObject>(
                    go => go.GetComponent<RodSlotElement>().GetSize()
                );
            }, null, goToInitialPosition);
            // The empty-list state turns on when the chosen level has no rods.
            this.noRodsToShowStateSwitch.Switch(rods.Count == 0);
        }

        public RodSlotElement GetRodSlotPrefabForLevel(int level) {
            // Level 1 rods use the single-property slot prefab; every other level uses the
            // multi-property one.
            if (level == 1) {
                return rodSlotSinglePropertyPrefab;
            }
            return rodSlotMorePropertiesPrefab;
        }

        private void OnElementSelected(VirtualElementScrollSelection scroll, VirtualElement element, GameObject go) {
            var rodSlotElement = go.GetComponent<RodSlotElement>();
            if (rodSelected != null) {
                rodSelected(rodSlotElement.Model);
            }
        }

        /// <summary>
        /// Settings for one SetupPanel call: TabLevelChanged forces a direct rod panel setup and
        /// scrolls the list to its start, and MoveTopSelectedRod puts the selected rod first.
        /// </summary>
        public class Model {
            public ICollection<RodModel> Rods;
            public RodModel SelectedRod;
            public int SelectedTabLevel;
            public bool TabLevelChanged;
            public bool MoveTopSelectedRod;
        }
    }
}
