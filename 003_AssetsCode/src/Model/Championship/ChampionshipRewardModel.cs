using Assets.Code.Model.Content.Championship;
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model.Championship
{
    /// <summary>A championship reward as the rewards window lists it: the places and the pack.</summary>
    public class ChampionshipRewardModel
    {
        public ChampionshipRewardModel(ChampionshipRewardContentModel content)
        {
            MinPlace = content.MinPlace;
            MaxPlace = content.MaxPlace;
            Pack = content.Reward.CurrentPack;
        }

        public int MinPlace { get; private set; }

        public int MaxPlace { get; private set; }

        public PackContentModel Pack { get; private set; }
    }
}
