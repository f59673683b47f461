namespace Assets.Code.Model
{
    /// <summary>The player's best catch in a challenge: its score, its size in stars and the fish.</summary>
    public class ChallengeRecordModel
    {
        public ChallengeRecordModel(int score, int stars, string fishId)
        {
            Score = score;
            Stars = stars;
            FishId = fishId;
        }

        public int Score { get; private set; }
        public int Stars { get; private set; }
        public string FishId { get; private set; }
    }
}
