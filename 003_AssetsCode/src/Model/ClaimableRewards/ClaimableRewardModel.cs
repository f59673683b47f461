using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.ClaimableRewards
{
    /// <summary>
    /// A reward the server gives for the player to claim: its main part, a part per booster it
    /// opens and a part per set of random lures. Each part is claimed on its own.
    /// </summary>
    public class ClaimableRewardModel
    {
        public ClaimableRewardModel(ClaimableReward proto, BackpackModel backpack)
        {
            Id = proto.id;
            Description = new ParametrizedTranslationModel(proto.description ?? new ParametrizedTranslation());
            MainPart = proto.mainPart == null ? null : new ClaimableRewardPartModel(proto.mainPart, backpack, true, Description);
            Boosters = proto.boosters.ConvertAll(p => new ClaimableRewardPartModel(p, backpack, false, Description));
            RandomLures = proto.randomLures.ConvertAll(p => new ClaimableRewardPartModel(p, backpack, false, Description));
        }

        /// <summary>Made with the player's backpack, as the reward manager makes every reward.</summary>
        public static ClaimableRewardModel Create(ClaimableReward proto)
        {
            return Game.Instance.RewardManager.Create(proto);
        }

        public long Id { get; private set; }
        public ParametrizedTranslationModel Description { get; private set; }
        public ClaimableRewardPartModel MainPart { get; private set; }
        public List<ClaimableRewardPartModel> Boosters { get; private set; }
        public List<ClaimableRewardPartModel> RandomLures { get; private set; }

        /// <summary>The main part first, then the booster parts, then the random lure parts.</summary>
        public IEnumerable<ClaimableRewardPartModel> Parts
        {
            get { return (MainPart == null ? Enumerable.Empty<ClaimableRewardPartModel>() : new[] { MainPart }).Concat(Boosters).Concat(RandomLures); }
        }

        public bool IsClaimed { get { return Parts.All(p => p.IsClaimed); } }

        /// <summary>Everything the reward gives, part by part, in the order the summary shows it.</summary>
        public ClaimableRewardSummaryModel Summary
        {
            get { return new ClaimableRewardSummaryModel(Parts.SelectMany(p => p.GetItemsToSummary()).ToList()); }
        }
    }
}
