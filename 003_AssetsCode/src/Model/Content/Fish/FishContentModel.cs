/*
 * Builds a fish's content record from its proto message, copying its combat and scoring figures
 * and normalizing its rank and tags. The constructor leaves Fishery and Lure unset; other code
 * links them in later.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Fish
{
    /// <summary>
    /// A fish of the content. Its fishery and the lure that catches it are linked in after all
    /// tables are read (LiveContentCache sets Fishery and Lure).
    /// </summary>
    public class FishContentModel : ModelItemContentModel
    {
        /// <summary>
        /// The same icon entry is passed for both the small and the large icon, so both show one
        /// picture.
        /// </summary>
        public FishContentModel(FishProto msg)
            : base(msg.id, msg.infoTranslationId, AssetBundleEntryModel.Create(msg.iconAssetBundleEntry),
                AssetBundleEntryModel.Create(msg.iconAssetBundleEntry), AssetBundleEntryModel.Create(msg.modelAssetBundleEntry))
        {
            DescriptionTranslationId = msg.descriptionTranslationId;
            FishRarity rarity;
            // A rank the enum does not name falls back to COMMON, and matching ignores case, so
            // "common" and "COMMON" parse alike.
            Rarity = Enum.TryParse(msg.rank, true, out rarity) ? rarity : FishRarity.COMMON;
            ComboSizeZone = msg.comboSizeZone;
            Hp = msg.hp;
            MaxPoints = msg.maxPoints;
            MaxWeight = msg.maxWeight;
            IsBoss = msg.isBoss;
            // A message without tags gives an empty list rather than null, so Tags can be iterated
            // without a null check.
            Tags = msg.tags == null ? new List<string>() : new List<string>(msg.tags.tagsList);
        }

        public string DescriptionTranslationId { get; private set; }
        public FishRarity Rarity { get; private set; }
        public float ComboSizeZone { get; private set; }
        public int Hp { get; private set; }
        public int MaxPoints { get; private set; }
        public float MaxWeight { get; private set; }
        public bool IsBoss { get; private set; }
        public List<string> Tags { get; private set; }

        /// <summary>
        /// Null until linked in after construction, as is Lure.
        /// </summary>
        public FisheryContentModel Fishery { get; set; }
        public LureContentModel Lure { get; set; }
    }
}
