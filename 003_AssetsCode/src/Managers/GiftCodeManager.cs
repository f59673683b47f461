using System;
using System.Collections.Generic;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Claims gift codes. The claim reply of this protocol carries no fields: the reward of a
    /// valid code arrives in the server's GivenRewardMessage, and an invalid code is told by the
    /// server's GiftCodeInvalid message; both are handed on to the listeners. giftCodeChanged
    /// tells the shop how many seconds its gift code offer has left.
    /// </summary>
    public class GiftCodeManager : AbstractRequestGameManager
    {
        public event Action<GiftCodeInvalid> giftCodeInvalid;
        public event Action<List<ClaimableRewardModel>> giftCodeReceived;
        public event Action<int> giftCodeChanged;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<GiftCodeInvalid>.ResponseAfterPlayerInit(OnGiftCodeInvalid, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<GivenRewardMessage>.ResponseAfterPlayerInit(OnGivenReward, Game.PlayerManager, Game.ConnectionManager);
        }

        public void ClaimGiftCode(string code)
        {
            SendGeneralRequest<GiftCodeClaimRequest, GiftCodeClaimReply>(new GiftCodeClaimRequest { code = code }, reply => OnGeneralReply<GiftCodeClaimReply>());
        }

        private void OnGivenReward(GivenRewardMessage message)
        {
            if (giftCodeReceived != null)
            {
                giftCodeReceived(message.rewards.ConvertAll(Game.RewardManager.Create));
            }
        }

        private void OnGiftCodeInvalid(GiftCodeInvalid message)
        {
            if (giftCodeInvalid != null)
            {
                giftCodeInvalid(message);
            }
        }
    }
}
