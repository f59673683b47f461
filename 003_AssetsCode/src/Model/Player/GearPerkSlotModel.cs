/*
 * Tracks one gear perk slot: its content, the perk it holds, the shuffles it offers and a display
 * state. The state comes from whether a perk is held, whether the server has sent the slot, the
 * player's premium flag and the gear's upgrade index. Both Update overloads recompute state and
 * then signal, and UpdateState also signals when the state changes, so one update can raise two
 * signals. Perk changes reach listeners through the perk model's update event, and
 * GetAmountNotification counts an open empty slot as 1.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class GearPerkSlotModel : BaseUpdatableModel, AmountNotification
    {
        private GearPerkSlotContentModel contentItem;
        private BasePerkModel perkModel;
        private GearPerkSlotState state;
        private bool isPlayerPremium;
        /// <summary>
        /// Stays -1 until the gear passes its upgrade index, so before that every slot with index 0
        /// or more counts as above the level.
        /// </summary>
        private int currentUpgradeIndex = -1;
        /// <summary>
        /// Set as soon as any update for this slot arrives and never cleared; a slot the server
        /// sent counts as open whatever the level or premium.
        /// </summary>
        private bool unlocked = false;

        public GearPerkSlotModel(GearPerkSlotContentModel contentItem)
        {
            this.contentItem = contentItem;
            perkModel = new BasePerkModel();
            perkModel.update += SignalUpdate;
            // At construction no perk is held and the index is -1, so a premium slot starts
            // LOCKED_LEVEL_AND_PREMIUM and any other slot starts LOCKED_LEVEL.
            UpdateState();
        }

        public void Update(PerkSlot proto, ContentModel content)
        {
            // Set even when proto is null.
            unlocked = true;
            if (proto != null && proto.perkInfo != null)
            {
                // A proto without perk info leaves the previously held perk in place.
                perkModel.Update(content, proto.perkInfo);
            }
            // Shuffles are only read when a proto is present.
            if (proto != null)
            {
                // Shuffles stays null until a proto arrives; each id is looked up in the content.
                Shuffles = proto.shuffleIds.ConvertAll(id => content.GetGearShuffle(id));
            }
            UpdateState();
            SignalUpdate();
        }

        public void Update(bool isPlayerPremium, int currentUpgradeIndex)
        {
            this.isPlayerPremium = isPlayerPremium;
            this.currentUpgradeIndex = currentUpgradeIndex;
            UpdateState();
            SignalUpdate();
        }

        public GearPerkSlotState State
        {
            get { return state; }
        }

        public GearPerkSlotContentModel ContentItem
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

        public IEnumerable<GearPerkEffectModel> Effects
        {
            get { return perkModel.Effects; }
        }

        public GearUpgradeContentModel Upgrade
        {
            get { return contentItem.Upgrade; }
        }

        public GearPerkEffectModel GetEffect(Enums.GearPerkEffectType type)
        {
            return perkModel.GetEffect(type);
        }

        /// <summary>
        /// Checks in priority order: a held perk gives FULL, an open slot without a perk gives
        /// EMPTY, and only otherwise is a locked reason chosen.
        /// </summary>
        private void UpdateState()
        {
            GearPerkSlotState newState;
            if (perkModel.HasPerk)
            {
                newState = GearPerkSlotState.FULL;
            }
            else if (unlocked)
            {
                newState = GearPerkSlotState.EMPTY;
            }
            else
            {
                bool premiumCondition = contentItem.Premium && !isPlayerPremium;
                // Example: slot 2 with current upgrade index 1 is level-locked, while slot 1 is
                // not.
                bool levelCondition = contentItem.SlotIndex > currentUpgradeIndex;

                if (premiumCondition && levelCondition)
                {
                    newState = GearPerkSlotState.LOCKED_LEVEL_AND_PREMIUM;
                }
                else if (premiumCondition)
                {
                    newState = GearPerkSlotState.LOCKED_PREMIUM;
                }
                else
                {
                    // Also reached when neither condition holds, for instance a non-premium slot
                    // at or below the current index that the server has not sent yet.
                    newState = GearPerkSlotState.LOCKED_LEVEL;
                }
            }

            // Compared before assigning so that only a real change signals.
            bool update = state != newState;
            state = newState;
            if (update)
            {
                SignalUpdate();
            }
        }

        public int GetAmountNotification()
        {
            // Only an open empty slot counts, so full and locked slots add nothing.
            return state == GearPerkSlotState.EMPTY ? 1 : 0;
        }

        public bool Unlocked { get { return unlocked; } }
        public List<GearShuffleContentModel> Shuffles { get; private set; }
    }
}
