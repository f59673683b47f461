/*
 * Tracks one perk slot of an extended gear: its perk, whether the server has reported the slot,
 * and a display state. Each Update stores its input and recomputes the state. A slot holding a
 * perk is FULL; a reported slot with no perk is EMPTY; any other slot is in one of three locked
 * states derived from premium and upgrade gating. Perk changes are forwarded as this slot's
 * update, and an EMPTY slot counts as one notification.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class ExtendedGearPerkSlotModel : BaseUpdatableModel, AmountNotification
    {
        private ExtendedGearPerkSlotContentModel contentItem;
        private BasePerkModel perkModel;
        private ExtendedGearPerkSlotState state;

        private bool isPlayerPremium;
        private bool unlocked;
        /// <summary>
        /// Stays -1 until the gear pushes its upgrade index, so before that every slot index 0 or
        /// above counts as level-locked.
        /// </summary>
        private int currentUpgradeIndex = -1;

        public ExtendedGearPerkSlotModel(ExtendedGearPerkSlotContentModel contentItem, ExtendedGearModel extendedGear)
        {
            this.contentItem = contentItem;
            ExtendedGear = extendedGear;
            perkModel = new BasePerkModel();
            perkModel.update += SignalUpdate;
            // The first state comes from unlocked false, premium false and index -1, so a slot
            // with no perk starts LOCKED_LEVEL, or LOCKED_LEVEL_AND_PREMIUM for a premium slot.
            UpdateState();
        }

        public void Update(PerkSlot proto)
        {
            // Any call, even with a null proto or no perkInfo, marks the slot unlocked. The perk
            // model changes only when perkInfo is present, so an existing perk is kept otherwise.
            unlocked = true;
            if (proto != null && proto.perkInfo != null)
            {
                perkModel.Update(proto.perkInfo);
            }
            UpdateState();
            // Signals on every call, in addition to any signal UpdateState raised for a state
            // change.
            SignalUpdate();
        }

        public void Update(bool isPlayerPremium, int currentUpgradeIndex)
        {
            this.isPlayerPremium = isPlayerPremium;
            this.currentUpgradeIndex = currentUpgradeIndex;
            UpdateState();
            SignalUpdate();
        }

        public ExtendedGearPerkSlotState State
        {
            get { return state; }
        }

        public ExtendedGearModel ExtendedGear { get; private set; }

        public ExtendedGearPerkSlotContentModel ContentItem
        {
            get { return contentItem; }
        }

        public BasePerkModel PerkModel
        {
            get { return perkModel; }
        }

        public int SlotIndex
        {
            get { return contentItem.SlotIndex; }
        }

        public IEnumerable<ExtendedGearPerkEffectModel> Effects
        {
            get { return perkModel.Effects; }
        }

        public ExtendedGearPerkEffectModel GetEffect(ExtendedGearPerkEffectType type)
        {
            return perkModel.GetEffect(type);
        }

        private void UpdateState()
        {
            ExtendedGearPerkSlotState newState;
            if (perkModel.HasPerk)
            {
                newState = ExtendedGearPerkSlotState.FULL;
            }
            else
            {
                if (!unlocked)
                {
                    // Premium gating applies only to premium slots while the player lacks premium.
                    var lockedPremium = contentItem.Premium && !isPlayerPremium;
                    // The slot index is compared with the gear's upgrade index, e.g. slot 2 with
                    // upgrade index 1 is level-locked, and slot 1 with index 1 is not.
                    var lockedLevel = contentItem.SlotIndex > currentUpgradeIndex;
                    if (lockedPremium && lockedLevel)
                    {
                        newState = ExtendedGearPerkSlotState.LOCKED_LEVEL_AND_PREMIUM;
                    }
                    else if (lockedPremium)
                    {
                        newState = ExtendedGearPerkSlotState.LOCKED_PREMIUM;
                    }
                    else
                    {
                        // Also reached when neither gate applies, so a slot the server has not
                        // reported never shows EMPTY.
                        newState = ExtendedGearPerkSlotState.LOCKED_LEVEL;
                    }
                }
                else
                {
                    newState = ExtendedGearPerkSlotState.EMPTY;
                }
            }

            // The state is stored before signalling so listeners read the new value.
            var changed = state != newState;
            state = newState;

            if (changed)
            {
                SignalUpdate();
            }
        }

        public int GetAmountNotification()
        {
            // Exactly one notification per empty, unlocked slot; full and locked slots give 0.
            return State == ExtendedGearPerkSlotState.EMPTY ? 1 : 0;
        }

        public bool Unlocked
        {
            get { return unlocked; }
        }
    }
}
