using Assets.Code.Model.Content.Fish;

namespace Assets.Code.Model.Duels
{
    /// <summary>A fish the player may choose for a duel, and whether it counts in the championship.</summary>
    public class DuelFishModel
    {
        public DuelFishModel(FishContentModel fish, bool isInChampionship)
        {
            Fish = fish;
            IsInChampionship = isInChampionship;
        }

        public FishContentModel Fish { get; private set; }

        public bool IsInChampionship { get; private set; }
    }
}
