/*
 * Holds the colors and sprites that map fish, lure and rod values to visuals, each kept in an
 * Inspector-filled serializable dictionary. Each getter is a single lookup by enum key. Rod
 * lookups first turn an integer level into a RodLevel through GetRodLevel.
 */
using Assets.Code.Enums;
using Assets.Code.Utils.SerializableDictionaries;
using UnityEngine;


namespace Assets.Code.Managers
{
    /// <summary>
    /// Hold all static data - sprites, colors, etc.
    /// </summary>
    public class StaticManager : AbstractGameManager
    {
        [SerializeField]
        private FishRarityColorDictionary
            fishRarityColors = new FishRarityColorDictionary();

        [SerializeField]
        private LureRarityColorDictionary lureRarityColors = new LureRarityColorDictionary();
        [SerializeField]
        private FishSizeSpriteDictionary fishSizeSprites = new FishSizeSpriteDictionary();
        [SerializeField]
        private LureRaritySpriteDictionary lureRaritySprites = new LureRaritySpriteDictionary();
        /// <summary>
        /// Same dictionary type as lureRaritySprites but a separate table, used for the lure name
        /// holder background.
        /// </summary>
        [SerializeField]
        private LureRaritySpriteDictionary lureNameHolderSprites = new LureRaritySpriteDictionary();
        [SerializeField]
        private RodLevelColorDictionary rodLevelColors = new RodLevelColorDictionary();
        [SerializeField]
        private RodLevelSpriteDictionary rodLevelHeaderSprites = new RodLevelSpriteDictionary();

        public Color GetFishRarityColor(FishRarity fishRarity)
        {
            return fishRarityColors[fishRarity];
        }

        public Color GetLureRarityColor(LureRarity lureRarity)
        {
            return lureRarityColors[lureRarity];
        }

        public Sprite GetFishSizeSprite(FishSize fishSize)
        {
            return fishSizeSprites[fishSize];
        }

        public Sprite GetLureRaritySprite(LureRarity lureRarity)
        {
            return lureRaritySprites[lureRarity];
        }

        public Sprite GetLureNameHolderSprite(LureRarity lureRarity)
        {
            return lureNameHolderSprites[lureRarity];
        }

        /// <summary>
        /// Level numbers outside the named range fall back to the Other entry, which must therefore
        /// be present.
        /// </summary>
        public Color GetRodLevelColor(int level)
        {
            return rodLevelColors[GetRodLevel(level)];
        }

        public Sprite GetRodLevelHeaderSprite(int level)
        {
            return rodLevelHeaderSprites[GetRodLevel(level)];
        }

        /// <summary>
        /// Maps levels 1 to 6 onto Level1 to Level6; every other value, including 0, negatives and
        /// 7, becomes Other. Both rod getters go through this.
        /// </summary>
        private RodLevel GetRodLevel(int level)
        {
            switch (level)
            {
                case 1:
                    return RodLevel.Level1;
                case 2:
                    return RodLevel.Level2;
                case 3:
                    return RodLevel.Level3;
                case 4:
                    return RodLevel.Level4;
                case 5:
                    return RodLevel.Level5;
                case 6:
                    return RodLevel.Level6;
                default:
                    return RodLevel.Other;
            }
        }
    }
}
