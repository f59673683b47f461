/*
 * Wraps one buff's content item with the player's owned amount and equip flags. Update sets Amount
 * and IsEquippable from a proto in one locked batch, while IsEquipped is set from outside, for
 * example by EquipmentModel.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
    public class BuffModel : IconContentItemModel<BuffContentModel>
    {
        bool isEquipped;
        bool isEquippable;

        public BuffModel(BuffContentModel contentItem) : base(contentItem)
        {
        }

        public BuffType Type => contentItem.Type;
        public string ModifierTranslationId => contentItem.ModifierTranslationId;
        /// <summary>
        /// SONAR buffs have no modifier, so their ModifierText is always empty.
        /// </summary>
        public string ModifierText => HasModifier() ? contentItem.ModifierText : "";
        public string LockId => contentItem.LockId;
        public bool AvailableInDuel => contentItem.AvailableInDuel;
        public int Order => contentItem.Order;

        public bool IsEquipped
        {
            get { return isEquipped; }
            set { UpdateValue(ref isEquipped, value); }
        }

        public bool IsEquippable
        {
            get { return isEquippable; }
            private set { UpdateValue(ref isEquippable, value); }
        }
        
        public void Update(Buff buff)
        {
            Lock();
            // The proto amount is cast to int, so a value above int range would not fit.
            Amount = (int)buff.amount;
            IsEquippable = buff.equippable;
            Unlock();
        }

        public bool HasModifier()
        {
            return Type != BuffType.SONAR;
        }
    }
}
