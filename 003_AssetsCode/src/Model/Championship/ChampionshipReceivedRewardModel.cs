using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Championship
{
    /// <summary>A reward the server gave for the place reached in a finished championship; it waits
    /// among the messages like the promotion that comes with the same finish.</summary>
    public class ChampionshipReceivedRewardModel : AsynchronousMessage
    {
        public ChampionshipReceivedRewardModel(ChampionshipRewardMessage msg, ClaimableRewardModel reward)
        {
            ChampionshipId = msg.championshipId;
            Place = msg.place;
            Reward = reward;
        }

        public string ChampionshipId { get; private set; }

        public int Place { get; private set; }

        public ClaimableRewardModel Reward { get; private set; }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.CHAMPIONSHIP_PROMOTION; } }
    }
}
