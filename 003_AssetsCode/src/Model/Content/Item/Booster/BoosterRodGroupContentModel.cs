using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Booster
{
    /// <summary>The rods a booster draws: how many, of which levels, and the ones it guarantees.</summary>
    public class BoosterRodGroupContentModel
    {
        private readonly List<GuaranteedRodProto> guaranteedRods;

        public BoosterRodGroupContentModel(RodGroupProto msg)
        {
            guaranteedRods = msg.guaranteedRods;
            // The random rods count at their most, plus every guaranteed rod.
            Amount = (msg.randomAmount == null ? 0 : (int)msg.randomAmount.max) + guaranteedRods.Sum(r => r.amount);
            var levels = msg.levels.Select(l => l.value).Concat(guaranteedRods.Select(r => (float)r.level)).ToList();
            Level = levels.Count == 0 ? new MinMaxModel(1, 1) : new MinMaxModel(levels.Min(), levels.Max());
        }

        public int Amount { get; private set; }
        public MinMaxModel Level { get; private set; }

        public int GetGuaranteedAmountForLevel(int level)
        {
            return guaranteedRods.Where(r => r.level == level).Sum(r => r.amount);
        }
    }
}
