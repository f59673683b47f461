using System;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Ranking;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The world ranking of a single fish, asked from the server, with the player's own record.
    /// </summary>
    public class FishRankingManager : AbstractRequestGameManager
    {
        public void GetRecordsForSingleFish(string fishId, Action<SingleFishRankingModel> onRanking)
        {
            SendGeneralRequest<WorldFishRankingRequest, WorldFishRankingReply>(new WorldFishRankingRequest { fishId = fishId }, reply =>
            {
                OnGeneralReply<WorldFishRankingReply>();
                onRanking(new SingleFishRankingModel(reply, fishId, Game.PlayerManager.Player.Profile));
            });
        }
    }
}
