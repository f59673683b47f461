/*
 * Shows one fish-collection reward slot: its state, the reward icon and amount, the required fish
 * size, and a claim button that reports the collection Id through claimedReward. The reward pack
 * type decides which claim animation plays. Animations fire through animator triggers whose hashes
 * are computed once.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class CollectionRewardSlot : UpdatableElement<FishCollectionModel>
	{
		private static readonly int DEFAULT_CLAIM_ANIMATION_TRIGGER_HASH_ID = Animator.StringToHash("defaultClaim");
		private static readonly int RESOURCE_CLAIM_ANIMATION_TRIGGER_HASH_ID = Animator.StringToHash("resourceClaim");

        [SerializeField]
        private CollectionsRewardSlotStateSwitch collectionsRewardSlotStateSwitch;
        [SerializeField]
        private TextContent requiredFishSizeText;
        [SerializeField]
        private RewardAmountTextContent rewardAmountText;
        [SerializeField]
        private AssetBundleSpriteQuadContent rewardIconAssetBundle;
        [SerializeField]
        private Assets.Code.Gui.Button claimButton;
        [SerializeField]
        private Animator animator;

		public OrderedDelegate<string> claimedReward = new OrderedDelegate<string>();

		protected override void OnModelUpdated()
        {
            UpdateState();
			rewardIconAssetBundle.AssetBundleEntryModel = model.Reward.FirstPackElement.Pack.SmallIcon;
            rewardAmountText.SetAmount(model.Reward.FirstPackElement.Amount);
            // FishSize is shown one-based, so an enum value of 0 displays as 1.
            requiredFishSizeText.Text = ((int)model.RequiredFishSize.FishSize + 1).ToString();
        }

        public void ShowClaimRewardAnimation()
        {
            // Without a model there is no pack type to choose from, so the call does nothing.
            if(model == null) {
				return;
            }

			if(model.Reward.FirstPackElement.Pack.Type == PackElementType.RESOURCE)
			{
				ShowResourceClaimAnimation();
			}
			else
			{
				ShowDefaultClaimAnimation();
			}
        }

		private void Start()
		{
			// The lambda reads model at click time, so it reports the Id of the latest model.
			claimButton.clicked += (b) => claimedReward.Invoke(model.Id);
		}

		private void ShowResourceClaimAnimation()
		{
			animator.SetTrigger(RESOURCE_CLAIM_ANIMATION_TRIGGER_HASH_ID);
		}

		private void ShowDefaultClaimAnimation()
		{
			animator.SetTrigger(DEFAULT_CLAIM_ANIMATION_TRIGGER_HASH_ID);
		}

        private void UpdateState()
        {
            // States other than these three leave the switch as it was.
            switch(model.State)
            {
                case ClaimableModelState.READY_TO_CLAIM:
				    collectionsRewardSlotStateSwitch.Switch(CollectionsRewardSlotStateSwitch.State.CLAIM_REWARD);
				    break;
                case ClaimableModelState.COMPLETED:
				    collectionsRewardSlotStateSwitch.Switch(CollectionsRewardSlotStateSwitch.State.REWARD_ACHIEVED);
				    break;
                case ClaimableModelState.IN_PROGRESS:
				    collectionsRewardSlotStateSwitch.Switch(CollectionsRewardSlotStateSwitch.State.REWARD_LOCK);
				    break;
            }
            // Claiming is possible only in READY_TO_CLAIM. For example, a COMPLETED slot shows the
            // achieved state with a disabled button.
            claimButton.SetEnabled(model.State == ClaimableModelState.READY_TO_CLAIM);
        }
	}
}
