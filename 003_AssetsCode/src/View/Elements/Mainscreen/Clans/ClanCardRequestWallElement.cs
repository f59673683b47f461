using System.Linq;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
    /// <summary>
    /// A clan mate's request for lure cards on the clan wall: who asks, for which lure, and how many
    /// of the requested cards have arrived. The donate button raises donate with the request; once
    /// the player has donated, the reward for it is shown on the element.
    /// </summary>
    public class ClanCardRequestWallElement : SetupableElement<ClanCardRequestWallMessage>
    {
        public OrderedDelegate<ClanCardRequestWallMessage> donate = new OrderedDelegate<ClanCardRequestWallMessage>();

        [SerializeField]
        private TextContent authorText;
        [SerializeField]
        private LureCardThumbnailElement lure;
        [SerializeField]
        private TextContent progressText;
        [SerializeField]
        private ProgressBar progressBar;
        [SerializeField]
        private ButtonInjector donateButton;
        [SerializeField]
        private GameObject donationReward;
        [SerializeField]
        private AssetBundleSpriteQuadContent donationRewardIcon;
        [SerializeField]
        private RewardAmountTextContent donationRewardAmount;

        private void Awake()
        {
            donateButton.clicked += () => donate.Invoke(model);
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            authorText.Text = model.Author.Name;
            lure.Setup(model.Lure.Content);
            progressText.Text = model.Received + "/" + model.Requested;
            progressBar.Setup(model.Received, model.Requested);
            donateButton.Component.SetEnabled(model.CanDonate);
            donationReward.SetActive(false);
        }

        public void ShowDonationReward(ClaimableRewardModel reward)
        {
            var item = reward.MainPart.AllItems.FirstOrDefault();
            donationReward.SetActive(item != null);
            if (item != null)
            {
                donationRewardIcon.AssetBundleEntryModel = item.SmallIcon;
                donationRewardAmount.SetAmount(item.Amount);
            }
        }
    }
}
