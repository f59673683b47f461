using System;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Ranking;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The world rankings of the fish, asked from the server: the records of all fish, and the
    /// ranking of a single fish with the player's own record.
    /// </summary>
    public class FishRankingManager : AbstractRequestGameManager
    {
        /// <summary>
        /// The world record of each fish of the player's fisheries, grouped by fishery.
        /// </summary>
        public void GetWorldRecords(Action<FishRankingModel> onRanking)
        {
            var fisheries = Game.FisheryManager.FisheryModels;
            var request = new WorldFishRecordRequest();
            fisheries.ForEach(fishery => request.fishIds.AddRange(fishery.ContentItem.Fish.ConvertAll(fish => fish.Id)));
            SendGeneralRequest<WorldFishRecordRequest, WorldFishRecordReply>(request, reply =>
            {
                OnGeneralReply<WorldFishRecordReply>();
                onRanking(new FishRankingModel(reply, fisheries, Game.FisheryManager.CurrentFisheryModel));
            });
        }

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
