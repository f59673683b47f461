using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>
    /// A perk a gear slot can hold: where it works (Type, set by its first condition; for a FISH
    /// perk the fish the condition names) and the effects it has.
    /// </summary>
    public class ExtendedGearPerkContentModel
    {
        private readonly string fishId;

        public ExtendedGearPerkContentModel(ExtendedGearPerkProto msg)
        {
            Id = msg.id;
            TranslationId = msg.translationId;
            Icon = AssetBundleEntryModel.Create(msg.iconAssetBundleEntry);
            Rarity = (RarityEnum)(int)msg.rarity;
            Effects = msg.effects.ConvertAll(e => new ExtendedGearPerkEffectContentModel(e));
            if (msg.conditions.Count > 0)
            {
                Type = (ExtendedGearPerkType)(int)msg.conditions[0].conditionType;
                if (Type == ExtendedGearPerkType.FISH)
                    fishId = msg.conditions[0].value;
            }
        }

        public string Id { get; private set; }
        public string TranslationId { get; private set; }
        public AssetBundleEntryModel Icon { get; private set; }
        public RarityEnum Rarity { get; private set; }
        public ExtendedGearPerkType Type { get; private set; }
        public List<ExtendedGearPerkEffectContentModel> Effects { get; private set; }

        /// <summary>The fish a FISH perk works on; null for other perks.</summary>
        public FishContentModel Fish { get { return fishId == null ? null : LiveContent.GetFish(fishId); } }

        public ExtendedGearPerkEffectContentModel GetEffect(ExtendedGearPerkEffectType type)
        {
            return Effects.Find(e => e.Type == type);
        }

        public ExtendedGearPerkEffectContentModel GetEffect(ExtendedGearPerkEffectTypeEnumProto type)
        {
            return GetEffect((ExtendedGearPerkEffectType)(int)type);
        }
    }
}
