/*
 * Maps a lure rarity and level to a star count read from content.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class StarsPerRarityPerLevelContentModel
    {
        public StarsPerRarityPerLevelContentModel(StarsPerRarityPerLevelProto msg)
        {
            // Enum.Parse is case-sensitive here, so rank must match a LureRarity name exactly or
            // the constructor throws.
            Rarity = (LureRarity) System.Enum.Parse(typeof(LureRarity), msg.rank);
            Stars = (int) msg.stars;
            Level = msg.level;
        }

        public LureRarity Rarity { get; private set; }
        public int Stars { get; private set; }
        public int Level { get; private set; }
    }
}
