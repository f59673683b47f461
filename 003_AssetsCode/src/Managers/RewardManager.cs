using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The rewards the server grants: models made from them, the ones waiting since login, and
    /// their claim, part by part, with the server, which then applies each part to the player
    /// and sends the updated player's info.
    /// </summary>
    public class RewardManager : AbstractRequestGameManager
    {
        public List<ClaimableRewardModel> RewardsToClaimAfterLogin { get; private set; } = new List<ClaimableRewardModel>();

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<AfterLoginClaimableRewards>.ResponseAfterPlayerInit(
                message => RewardsToClaimAfterLogin = message.rewards.ConvertAll(Create), Game.PlayerManager, Game.ConnectionManager);
        }

        public ClaimableRewardModel Create(ClaimableReward reward)
        {
            return new ClaimableRewardModel(reward, Game.PlayerManager.Player.Backpack);
        }

        public void ShowAndClaim(ClaimableRewardModel reward)
        {
            ShowAndClaim(reward, null);
        }

        /// <summary>
        /// Claims the rewards one after another, then runs onFinish.
        /// </summary>
        public void ShowAndClaim(IList<ClaimableRewardModel> rewards, Action onFinish)
        {
            ShowAndClaim(rewards, 0, onFinish);
        }

        private void ShowAndClaim(IList<ClaimableRewardModel> rewards, int index, Action onFinish)
        {
            if (index >= rewards.Count)
            {
                onFinish?.Invoke();
                return;
            }
            ShowAndClaim(rewards[index], () => ShowAndClaim(rewards, index + 1, onFinish));
        }

        /// <summary>
        /// Shows every part not claimed yet in the booster cards window, in order, and claims it
        /// with the lures drafted there once the window closes, then runs onFinish; no reward (a
        /// part of an event's reward not gained) has none.
        /// </summary>
        public void ShowAndClaim(ClaimableRewardModel reward, Action onFinish)
        {
            var part = reward?.Parts.FirstOrDefault(p => !p.IsClaimed);
            if (part == null)
            {
                onFinish?.Invoke();
                return;
            }
            Game.GameStateMachine.AddState<BoosterCardsState>().Setup(part).closed.Add(() => Claim(reward, part, onFinish));
        }

        private void Claim(ClaimableRewardModel reward, ClaimableRewardPartModel part, Action onFinish)
        {
            var request = new ClaimRewardPartRequest { rewardId = reward.Id, partId = part.Id };
            request.draftedLures.AddRange(part.DraftedLures);
            SendGeneralRequest<ClaimRewardPartRequest, ClaimRewardPartReply>(request, reply =>
            {
                bool claimed = reply.claimedRewardId == reward.Id && reply.claimedPartId == part.Id;
                if (claimed)
                {
                    part.NotifyClaimed();
                }
                OnGeneralReply<ClaimRewardPartReply>(claimed);
            }, () => ShowAndClaim(reward, onFinish), onFinish);
        }
    }
}
