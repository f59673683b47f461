/*
 * Pairs a final place in a clan league with an optional reward id, which is resolved through
 * LiveContent each time Reward is read.
 */
using Assets.Code.Model.Content.Clans;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Content.Events.ClanEvents
{
    public class ClanEventRewardForPlaceInLeagueContentModel
    {
        private readonly string rewardId;
        public int Place { get; }

        public RewardContentModel Reward
        {
            get
            {
                // Entries built by the place-only constructor keep a null id and so report no
                // reward.
                if(rewardId == null)
                {
                    return null;
                }
                return LiveContent.GetReward(rewardId);
            }
        }

        public ClanLeagueContentModel League { get; }

        public ClanEventRewardForPlaceInLeagueContentModel(Proto.Content.ClanRewardProto proto, Clans.ClanLeagueContentModel league)
        {
            // The proto id is taken as the place number.
            Place = proto.id;
            rewardId = proto.rewardId;
            League = league;
        }

        public ClanEventRewardForPlaceInLeagueContentModel(int place, ClanLeagueContentModel league)
        {
            Place = place;
            League = league;
        }
    }
}
