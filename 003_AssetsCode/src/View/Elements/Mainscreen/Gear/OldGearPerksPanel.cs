/*
 * Lists gear perk panels, one element per model, in a virtual scroll selection and keeps one of
 * them selected. The element list is built on the first model and rebuilt only after
 * ForcePanelsReload; later models only change which element is selected. Selection changes,
 * upgrade requests and perk shuffle requests are passed out through ordered delegates. The upgrade
 * and perk lock calls act on the element that is currently selected.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato;
using Dallato.Scrolls;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear {
    public class GearPerksPanelModel {
        public List<GearPerksPanelElementModel> ElementModels;
        public GearPerksPanelElementModel CurrentElementModel;
    }

    public class GearPerksPanel : SetupableElement<GearPerksPanelModel> {

        public OrderedDelegate<GearPerksPanelElementModel> elementSelected = new OrderedDelegate<GearPerksPanelElementModel>();
        public OrderedDelegate<ExtendedGearModel> gearUpgrade = new OrderedDelegate<ExtendedGearModel>();
        public OrderedDelegate<ExtendedGearPerkSlotModel> openPerkShuffleWindow = new OrderedDelegate<ExtendedGearPerkSlotModel>();

        [SerializeField]
        private GearPerksPanelElement panelElementPrefab;

        [SerializeField]
        private VirtualElementScrollSelection elementsSelection;

        /// <summary>
        /// Cached element list; later model lists are ignored until a reload is forced.
        /// </summary>
        private List<GearPerksPanelElementModel> elementModels;
        private bool reloadPanels;

        void Awake() {
            this.elementsSelection.OnSelectionDataChanged.Add<GearPerksPanelElementModel>(e => this.elementSelected.Invoke(e));
        }

        protected override void OnModelChanged() {
            base.OnModelChanged();

            // The reload flag is cleared after use, so a forced reload rebuilds only once.
            if (this.elementModels == null || this.reloadPanels) {
                this.SetupElements(model.ElementModels);
                this.reloadPanels = false;
            }

            // The selection is matched by Fishery, not by reference, so it still works after the
            // model list changes. If nothing matches, null is passed to SetSelection.
            var selectedElementModel = this.elementModels.Find(m => m.Fishery == model.CurrentElementModel.Fishery);
            this.elementsSelection.SetSelection(selectedElementModel, false);
        }

        private void SetupElements(List<GearPerksPanelElementModel> models) {
            this.elementModels = models;
            this.elementsSelection.Setup(this.panelElementPrefab, models, (m, e) => {
                e.OnCreated.Add((_g, _e, _go) => {
                    var panelElement = _go.GetComponent<GearPerksPanelElement>();
                    // Each created element's upgrade and shuffle events are chained to this
                    // panel's delegates.
                    panelElement.gearUpgrade += this.gearUpgrade;
                    panelElement.openPerkShuffleWindow += this.openPerkShuffleWindow;
                });
            }, null, true);
        }

        public void AnimateUpgrade() {
            // Does nothing when no element is selected.
            this.GetCurrentElement()?.AnimateUpgrade();
        }

        public void UnlockPerkPanel() {
            this.GetCurrentElement()?.UnlockPerkPanel();
        }

        public void LockPerkPanel() {
            this.GetCurrentElement()?.LockPerkPanel();
        }

        public void ForcePanelsReload() {
            this.reloadPanels = true;
        }

        public void SelectElement(ExtendedGearModel gear) {
            // Matched with == against each model's ExtendedGear; the cached list must already be
            // built.
            var panel = elementModels.Find(m => m.ExtendedGear == gear);
            elementsSelection.SetSelection(panel, false);
        }

        private GearPerksPanelElement GetCurrentElement() {
            return elementsSelection.SelectedGameObject?.GetComponent<GearPerksPanelElement>();
        }
    }
}
