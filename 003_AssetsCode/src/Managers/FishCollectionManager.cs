/*
 * Claims a fish collection reward in a fishery. It sends the claim, passes the reply result to
 * OnGeneralReply, then turns the reply's reward into a model through RewardManager for the caller.
 * The general request's own ok and fail callbacks do nothing, so the caller hears back only
 * through onOkCallback.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using System;

namespace Assets.Code.Managers
{
    public class FishCollectionManager : AbstractRequestGameManager
    {
        public void ClaimFishCollection(string fisheryId, string collectionId, Action<ClaimableRewardModel> onOkCallback)
        {
            SendGeneralRequest<ClaimFishCollectionRequest, ClaimFishCollectionReply>(
                new ClaimFishCollectionRequest
                {
                    fishCollectionId = collectionId,
                    fisheryId = fisheryId,
                },
                (ClaimFishCollectionReply reply) =>
                {
                    OnGeneralReply<ClaimFishCollectionReply>(reply.result);
                    onOkCallback(Game.RewardManager.Create(reply.reward));
                },
                DoNothing,
                DoNothing);
        }
    }
}
