/*
 * Reward message for an in-app purchase, typed IN_APP_PURCHASE, carrying the translation id of the
 * bought item alongside the claimable reward.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Reward {
    public class InAppPurchaseRewardModel : RewardMessageModel {
        public InAppPurchaseRewardModel(string itemTranslationId, ClaimableRewardModel reward) : base(reward) {
            ItemTranslationId = itemTranslationId;
        }

        public override AsynchronousMessageType Type
        {
            get
            {
                return AsynchronousMessageType.IN_APP_PURCHASE;
            }
        }
        public string ItemTranslationId { get; private set; }
    }
}
