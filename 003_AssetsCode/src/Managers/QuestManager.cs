using System;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Claims the reward of the story quest the player finished, or finishes the current one at
    /// once; the server answers with the reward and the next quest.
    /// </summary>
    public class QuestManager : AbstractRequestGameManager
    {
        public void ClaimStoryQuest(Action<ClaimableRewardModel> onClaimed)
        {
            SendGeneralRequest<ConfirmStoryQuestRequest, ConfirmStoryQuestReply>(new ConfirmStoryQuestRequest(), reply =>
            {
                OnGeneralReply<ConfirmStoryQuestReply>(reply.result);
                if (reply.result)
                {
                    onClaimed(Game.RewardManager.Create(reply.reward));
                }
            });
        }

        public void ForceFinishStoryQuest(Action<ClaimableRewardModel> onClaimed)
        {
            SendGeneralRequest<ForceFinishStoryQuest, ConfirmStoryQuestReply>(new ForceFinishStoryQuest(), reply =>
            {
                OnGeneralReply<ConfirmStoryQuestReply>(reply.result);
                if (reply.result)
                {
                    onClaimed(Game.RewardManager.Create(reply.reward));
                }
            });
        }
    }
}
