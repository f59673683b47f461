/*
 * Relays buff slot interactions from a fixed, inspector-assigned set of big buff slots to whoever
 * listens on this paged scroll. On Awake, and only while the game is playing, it subscribes to
 * each slot's click, equip, unequip and buy events. A click drives single selection across the
 * slots, while equip, unequip and buy are passed on unchanged through this component's own events.
 */
namespace Assets.Code.Gui.AssetBundleObjects {
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Player;
    using Assets.Code.View.Elements.Buffs;
    using global::Dallato.Controls.Scrolls;
    using System;
    using UnityEngine;

    public class BuffSlotsWrappedPageScroll : WrappedPageScroll<BuffModel> {
        #region Exposed to inspector

        [SerializeField]
        private BigBuffSlotInjector[] bigBuffSlotInjectors;

        #endregion

        public event Action<BuffModel> equipBuff;
        public event Action<BuffModel> unequipBuff;
        public event Action<BuffModel> buyBuff;

        protected override void Awake() {
            base.Awake();

            // In edit mode no handlers are attached to the slots.
            if(Application.isPlaying) {
                foreach (var spawnedBigBuffSlot in bigBuffSlotInjectors) {
                    spawnedBigBuffSlot.Component.onSlotClickedEvent += OnBigBuffSlotClicked;
                    spawnedBigBuffSlot.Component.equipBuff += OnEquipBuff;
                    spawnedBigBuffSlot.Component.unequipBuff += OnUnequipBuff;
                    spawnedBigBuffSlot.Component.buyBuff += OnBuyBuff;
                }
            }
        }

        /// <summary>
        /// Selects the clicked slot and deselects all others, matching by reference; a slot that is
        /// not in the array leaves every slot deselected.
        /// </summary>
        public void OnBigBuffSlotClicked(BigBuffSlot buffSlot) {
            foreach (var spawnedBigBuffSlot in bigBuffSlotInjectors) {
                spawnedBigBuffSlot.Component.SetSelectState(spawnedBigBuffSlot.Component == buffSlot);
            }
        }

        public void OnEquipBuff(BuffModel buffModel) {
            // The null check covers the case of no subscribers, in which case the buff is silently
            // dropped; the same holds for unequip and buy.
            if(equipBuff != null)
                equipBuff(buffModel);
        }

        public void OnUnequipBuff(BuffModel buffModel) {
            if(unequipBuff != null)
                unequipBuff(buffModel);
        }

        public void OnBuyBuff(BuffModel buffModel) {
            if(buyBuff != null)
                buyBuff(buffModel);
        }
    }
}
