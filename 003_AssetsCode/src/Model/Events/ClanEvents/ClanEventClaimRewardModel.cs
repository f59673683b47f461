using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ClanEvents
{
    /// <summary>A clan event reward waiting to be claimed: the event, the clan's place and the reward.</summary>
    public class ClanEventClaimRewardModel
    {
        public ClanEventClaimRewardModel(GivenClanEventReward proto)
        {
            TranslationId = proto.translationId;
            Icon = AssetBundleEntryModel.Create(proto.icon);
            Place = proto.place;
            Reward = ClaimableRewardModel.Create(proto.reward);
        }

        public string TranslationId { get; private set; }

        public AssetBundleEntryModel Icon { get; private set; }

        public int Place { get; private set; }

        public ClaimableRewardModel Reward { get; private set; }
    }
}
