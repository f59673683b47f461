using Assets.Code.Model.Content.Events.ShortEvents;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ShortEvents
{
    /// <summary>A ranking reward of a short event and the places it goes to, as the server sets them.</summary>
    public class ShortEventRankingRewardModel
    {
        public ShortEventRankingRewardModel(ShortEventRankingRewardContentModel content)
        {
            Content = content;
        }

        public ShortEventRankingRewardContentModel Content { get; private set; }

        public RewardContentModel Reward { get { return Content.Reward; } }

        public int MinPlace { get; private set; }

        public int MaxPlace { get; private set; }

        public void Update(EventRankRewardRange range)
        {
            MinPlace = range.firstPlaceInclusive;
            MaxPlace = range.lastPlaceInclusive;
        }
    }
}
