using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The booster earned with anchors won in duels: its progress comes with the player's info,
    /// and claiming it returns the reward to open.
    /// </summary>
    public class DuelBoosterManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Null until the player's info carries the duel booster.
        /// </summary>
        public DuelBoosterInfoModel DuelBoosterInfoModel { get; private set; }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
        }

        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            var info = playerInfo.duelBoosterInfo;
            if (info == null)
            {
                return;
            }
            if (DuelBoosterInfoModel == null)
            {
                DuelBoosterInfoModel = new DuelBoosterInfoModel(info.requiredAnchors, Game.PlayerManager.Player.Backpack.GetBooster(info.boosterId));
            }
            DuelBoosterInfoModel.Update(info);
        }

        public void ClaimDuelBooster(Action<ClaimableRewardModel> onClaimed)
        {
            SendGeneralRequest<ClaimDuelBoosterRequest, ClaimDuelBoosterReply>(new ClaimDuelBoosterRequest(), reply =>
            {
                OnGeneralReply<ClaimDuelBoosterReply>(reply.result);
                if (reply.result)
                {
                    onClaimed(Game.RewardManager.Create(reply.reward));
                }
            });
        }
    }
}
