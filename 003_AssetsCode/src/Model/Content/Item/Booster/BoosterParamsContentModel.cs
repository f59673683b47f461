using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Booster
{
    /// <summary>
    /// What opening a booster gives: lure cards drawn in groups (each group guaranteeing some
    /// cards of given rarities), lures it always gives, other pack elements (e.g. soft currency),
    /// and the number of cards the player drafts from.
    /// </summary>
    public class BoosterParamsContentModel
    {
        private readonly List<LureGroupProto> lureGroups;
        private readonly List<GuaranteedLureProto> guaranteedLures;

        public BoosterParamsContentModel(BoosterParamsProto msg)
        {
            Id = msg.id;
            DraftAmount = msg.draftAmountSpecified ? msg.draftAmount : 1;
            lureGroups = msg.lureGroups;
            guaranteedLures = msg.guaranteedLures;
            PackElements = new PackContentModel(msg.id, null, msg.boosterElements);
            RodGroup = msg.rodGroup == null ? null : new BoosterRodGroupContentModel(msg.rodGroup);
        }

        public string Id { get; private set; }
        public int DraftAmount { get; private set; }
        public PackContentModel PackElements { get; private set; }
        public BoosterRodGroupContentModel RodGroup { get; private set; }

        /// <summary>Rod shown for a booster that gives a rod but no rod group.</summary>
        public BoosterParamsRodInfoContentModel RodInfo { get { return null; } }

        /// <summary>A rod card the booster is known to give; none is named by the content.</summary>
        public RodModel SpecifiedRodCard { get { return null; } }

        /// <summary>Lure cards drawn in all groups together, plus the guaranteed lures.</summary>
        public int LureCardsAmount
        {
            get { return lureGroups.Sum(g => g.amount) + guaranteedLures.Sum(l => l.amount); }
        }

        /// <summary>Cards of the rarity the groups guarantee at least.</summary>
        public int GetAtLeastLureCardsAmountByRarity(RarityEnum rarity)
        {
            return lureGroups.Sum(g => g.guaranteedRanks.Where(r => (int)r.rank == (int)rarity).Sum(r => r.amount));
        }

        /// <summary>True when the booster gives only its guaranteed lures and draws none.</summary>
        public bool IsOnlyGuaranteed()
        {
            return guaranteedLures.Count > 0 && lureGroups.Sum(g => g.amount) == 0;
        }

        /// <summary>The lures the booster always gives, with their amounts.</summary>
        public List<PackAmountElementContentModel> GuaranteedLuresContentModel
        {
            get
            {
                return guaranteedLures.ConvertAll(l => new PackAmountElementContentModel(
                    LiveContent.GetPackElement(PackElementType.LURE, l.id), new MinMaxModel(l.amount, l.amount)));
            }
        }
    }
}
