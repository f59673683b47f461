using System.Collections.Generic;

namespace Assets.Code.Model.Content.Item.Lure
{
    /// <summary>The levels of a lure; level n is at index n.</summary>
    public class LureUpgradesContentModel
    {
        private readonly List<LureUpgradeContentModel> upgrades;

        public LureUpgradesContentModel(List<LureUpgradeContentModel> upgrades)
        {
            this.upgrades = upgrades;
        }

        public int MaxLevel { get { return upgrades.Count - 1; } }

        /// <summary>The level's upgrade, clamped to the existing levels.</summary>
        public LureUpgradeContentModel GetUpgrade(int level)
        {
            if (upgrades.Count == 0) return null;
            return upgrades[level < 0 ? 0 : level > MaxLevel ? MaxLevel : level];
        }

        public LureUpgradeContentModel MaxUpgrade { get { return GetUpgrade(MaxLevel); } }
    }
}
