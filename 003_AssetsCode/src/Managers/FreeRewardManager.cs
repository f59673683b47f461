using System;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The free booster the player collects from time to time: its state comes with the player's
    /// info, and claiming it returns the reward to open.
    /// </summary>
    public class FreeRewardManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Null until the player's info names the free reward.
        /// </summary>
        public FreeRewardModel FreeBooster { get; private set; }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
            Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
        }

        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            if (playerInfo.freeReward != null)
            {
                if (FreeBooster == null)
                {
                    FreeBooster = new FreeRewardModel(LiveContent.GetFreeReward(playerInfo.freeReward.id));
                }
                FreeBooster.Update(playerInfo.freeReward);
            }
        }

        public void ClaimFreeBooster(Action<ClaimableRewardModel> onClaimed, Action onFail = null)
        {
            SendGeneralRequest<ClaimFreeRewardRequest, ClaimFreeRewardReply>(new ClaimFreeRewardRequest(), reply =>
            {
                OnGeneralReply<ClaimFreeRewardReply>(reply.result);
                if (reply.result)
                {
                    onClaimed(Game.RewardManager.Create(reply.reward));
                }
            }, null, onFail);
        }
    }
}
