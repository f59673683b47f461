/*
 * Each method is a one-line pass-through to Game.Instance.StaticManager, looked up again on every
 * call with nothing cached, so results follow whichever manager the current game instance holds.
 */
using Assets.Code.Enums;
using UnityEngine;

namespace Assets.Code.Utils
{
    /// <summary>
    /// The game's fixed colours and sprites for rarities and rod levels, read from the
    /// StaticManager of the running game.
    /// </summary>
    public static class Static
    {
        public static Color GetFishRarityColor(FishRarity fishRarity)
        {
            return Game.Instance.StaticManager.GetFishRarityColor(fishRarity);
        }

        /// <summary>
        /// An extension method, so it can be written as rarity.GetLureRarityColor(); the sprite
        /// lookups beside it are plain static calls.
        /// </summary>
        public static Color GetLureRarityColor(this LureRarity lureRarity)
        {
            return Game.Instance.StaticManager.GetLureRarityColor(lureRarity);
        }

        public static Sprite GetLureRaritySprite(LureRarity lureRarity)
        {
            return Game.Instance.StaticManager.GetLureRaritySprite(lureRarity);
        }

        public static Sprite GetLureNameHolderSprite(LureRarity lureRarity)
        {
            return Game.Instance.StaticManager.GetLureNameHolderSprite(lureRarity);
        }

        /// <summary>
        /// An extension on int, so any integer reads as a rod level, as in 3.GetRodLevelColor().
        /// </summary>
        public static Color GetRodLevelColor(this int level)
        {
            return Game.Instance.StaticManager.GetRodLevelColor(level);
        }

        public static Sprite GetRodLevelHeaderSprite(int level)
        {
            return Game.Instance.StaticManager.GetRodLevelHeaderSprite(level);
        }
    }
}
