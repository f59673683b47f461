/*
 * Builds a buff entry from its proto message. The id, translation and both icons go to the icon
 * base class, and the other fields are copied into read-only properties. ModifierText fills the
 * ModifierTranslationId translation with Modifier each time it is read.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Item.Buff
{
    /// <summary>A buff: an effect of one type that changes a value by Modifier while it lasts.</summary>
    public class BuffContentModel : IconItemContentModel
    {
        public BuffContentModel(BuffProto msg)
            : base(msg.id, msg.translationId, AssetBundleEntryModel.Create(msg.smallIconAssetBundleEntry), AssetBundleEntryModel.Create(msg.largeIconAssetBundleEntry))
        {
            // The proto enum is cast to BuffType by its number, not its name, so both enums must
            // give each buff type the same numeric value.
            Type = (BuffType)(int)msg.type;
            Modifier = msg.modifier;
            ModifierTranslationId = msg.modifierTranslationId;
            HintTranslationId = msg.hintTranslationId;
            LockId = msg.lockId;
            AvailableInDuel = msg.availableInDuel;
            Order = msg.order;
        }

        public BuffType Type { get; private set; }
        public float Modifier { get; private set; }
        public string ModifierTranslationId { get; private set; }
        public string HintTranslationId { get; private set; }
        public string LockId { get; private set; }
        public bool AvailableInDuel { get; private set; }
        public int Order { get; private set; }

        /// <summary>The modifier's text, its translation filled with the modifier value.</summary>
        public string ModifierText { get { return Lockit.GetLockit(ModifierTranslationId, Modifier); } }
    }
}
