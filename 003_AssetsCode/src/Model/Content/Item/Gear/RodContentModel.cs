/*
 * Builds a rod from its proto. Each level becomes a RodLevelContentModel numbered from 1, with its
 * property basket and the best critical strike chance and combo bonus across the whole rod. The
 * protected constructor copies a rod under a new id and shares its level list. Fishery is looked
 * up by id on each read.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Gear
{
    /// <summary>A rod of an extended gear, with its levels; GetLevel takes the 1-based level.</summary>
    public class RodContentModel : TranslatableItemContentModel
    {
        private readonly string fisheryId;

        public RodContentModel(RodProto msg, Dictionary<string, RodPropertiesBasketProto> baskets) : base(msg.id, msg.translationId)
        {
            ExtendedGearId = msg.extendedGearId;
            fisheryId = msg.fishery;
            IsDefault = msg.isDefault;
            Levels = new List<RodLevelContentModel>();
            // The maxima over all levels are found before the loop, so every level gets the same
            // ones. An empty level list gives 0, since Max throws on an empty sequence.
            float maxCriticalStrikeChance = msg.levels.Count == 0 ? 0f : msg.levels.Max(l => l.criticalStrikeChance);
            float maxComboBonus = msg.levels.Count == 0 ? 0f : msg.levels.Max(l => l.comboBonus);
            for (int i = 0; i < msg.levels.Count; i++)
            {
                RodPropertiesBasketProto basket;
                // A null basket name becomes an empty key because Dictionary throws on a null key.
                // An unknown name leaves basket null, which gives a level with no possible
                // properties.
                baskets.TryGetValue(msg.levels[i].propertyBasket ?? string.Empty, out basket);
                Levels.Add(new RodLevelContentModel(msg.levels[i], i + 1, msg.levels.Count, basket, maxCriticalStrikeChance, maxComboBonus));
            }
        }

        /// <summary>A copy of the rod under another id (a predefined rod made of it).</summary>
        protected RodContentModel(string id, RodContentModel rod) : base(id, rod.TranslationId)
        {
            ExtendedGearId = rod.ExtendedGearId;
            fisheryId = rod.fisheryId;
            IsDefault = rod.IsDefault;
            Levels = rod.Levels;
        }

        public string ExtendedGearId { get; private set; }
        public bool IsDefault { get; private set; }
        public List<RodLevelContentModel> Levels { get; private set; }
        public int LevelCount { get { return Levels.Count; } }

        public FisheryContentModel Fishery { get { return LiveContent.GetFishery(fisheryId); } }

        /// <summary>The level (1-based), clamped to the rod's levels; null for a rod without levels.</summary>
        public RodLevelContentModel GetLevel(int level)
        {
            if (Levels.Count == 0) return null;
            // With 3 levels, 0 maps to index 0, 2 maps to index 1 and 5 maps to index 2.
            return Levels[level < 1 ? 0 : level > Levels.Count ? Levels.Count - 1 : level - 1];
        }
    }
}
