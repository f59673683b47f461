/*
 * Lists a gear's perk slots in a virtual group and shows how many there are and how many are FULL.
 * Each model update rebuilds the element list from PerkSlots. SetLocked stores a lock flag that is
 * pushed to elements that already exist and applied again whenever an element is set up.
 */
using System;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements {
    public class GearPerkPanel : UpdatableElement<GearModel> {

        [SerializeField] private VirtualElementGroup virtualGroup;
        [SerializeField] private GearWindowPerkSlotElement elementPrefab;
        [SerializeField] private TextContent allPerksCount;
        [SerializeField] private TextContent fullPerksCount;

        private bool elementsLocked;
        
        public event Action<GearPerkSlotModel> openPerkShuffleWindow;

        private void OnOpenPerkShuffleWindowClicked(GearPerkSlotModel model) {
            if (openPerkShuffleWindow != null) {
                openPerkShuffleWindow(model);
            }
        }

        /// <summary>
        /// Reaches only the elements created so far; later ones get the stored flag through the
        /// OnSetup hook.
        /// </summary>
        public void SetLocked(bool isLocked) {
            elementsLocked = isLocked;
            virtualGroup.CreatedElements.Select(virtualGroup.GetGameObject).ForEach(e => {
                e.GetComponent<GearWindowPerkSlotElement>().SetLocked(elementsLocked);
            });
        }

        protected override void OnModelUpdated() {
            // The list is cleared and rebuilt on every update.
            virtualGroup.elements.Clear();

            virtualGroup.AddWithSetupable<GearWindowPerkSlotElement, GearPerkSlotModel>(elementPrefab, model.PerkSlots,
                (m, e) => {
                    // OnCreated subscribes once per created object. OnSetup runs on each setup, so
                    // a reused element picks up the current lock flag.
                    e.OnCreated.Add((_g, _e, _go) => {
                        _go.GetComponent<GearWindowPerkSlotElement>().openPerkShuffleWindow += OnOpenPerkShuffleWindowClicked;
                    });
                    e.OnSetup.Add((_g, _e, _go) => {
                        _go.GetComponent<GearWindowPerkSlotElement>().SetLocked(elementsLocked);
                    });
                });
            virtualGroup.NotifyElementListChanged();
            allPerksCount.Text = model.PerkSlots.Count.ToString();
            // With 5 slots, 2 of them FULL, the texts read "5" and "2".
            fullPerksCount.Text = model.PerkSlots.Count(p => p.State == GearPerkSlotState.FULL).ToString();
        }
    }
}
