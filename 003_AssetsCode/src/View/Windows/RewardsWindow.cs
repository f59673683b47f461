/*
 * Runs a reward window for several reward sources. Each public Setup overload builds a localized
 * title and an optional subtitle from its model, then passes the reward to a shared private Setup.
 * That private Setup fills the item slots, sets the texts, hooks the claim button and sets the
 * animator's "show" flag. Pressing claim disables the button and raises claimClicked. Claim, when
 * called, runs the active slots one after another through an ActionSequencer and shows the blende;
 * claimFinished is raised when the sequence ends or the blende is tapped.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Quest;
using Assets.Code.Model.Reward;
using Assets.Code.Utils.SerializableDictionaries;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using System.Collections.Generic;
using UnityEngine;
using Lockit = Assets.Code.Utils.Lockit;
using Dallato.Input.Events;

namespace Assets.Code.View.Windows
{
    public class RewardsWindow : Gui.Window,
        global::Dallato.ISetupable<CompletedQuestInfo>,
        global::Dallato.ISetupable<ChampionshipReceivedRewardModel>,
        global::Dallato.ISetupable<InAppPurchaseRewardModel>,
        global::Dallato.ISetupable<ClaimableRewardModel>,
        global::Dallato.ISetupable<ChallengeBundleRewardModel>,
        global::Dallato.ISetupable<ChallengeReceivedRewardModel>,
        global::Dallato.ISetupable<MinigameModel>,
        global::Dallato.ISetupable<GiftCodeMessage>
    {
        public OrderedDelegate claimClicked = new OrderedDelegate();
        public OrderedDelegate claimFinished = new OrderedDelegate();

        /// <summary>
        /// Fallback text placed in a quest header when a quest type has no entry in one of the
        /// header dictionaries.
        /// </summary>
        private const string NO_TRANSLATION_ID_FOR_QUEST_TEXT = "no translation id for: ";
        private const string NO_REPLACE_KEY_FOR_QUEST_TEXT = "no translation id for: ";
        private const string REWARD_WINDOW_CHAMPIONSHIP_REWARD_TITLE = "rewardWindow_championshipRewardTitle";
        private const string REWARD_WINDOW_CHAMPIONSHIP_REWARD_SUBTITLE = "rewardWindow_championshipRewardSubtitle";
        private const string REWARD_WINDOW_IN_APP_PURCHASE_REWARD_TITLE = "rewardWindow_inAppPurchaseRewardTitle";
        private const string REWARD_WINDOW_IN_APP_PURCHASE_REWARD_SUBTITLE = "rewardWindow_inAppPurchaseRewardSubtitle";
        private const string REWARD_WINDOW_BOSS_TITLE = "rewardWindow_BossTitle";

        private const string STORY_QUEST_REWARD_SUBTITLE = "storyQuestRewardSubtitle";
        private const string STORY_QUEST_REWARD_TITLE = "storyQuestRewardTitle";

        private const string CHALLENGE_BUNDLE_TITLE = "challengeBundleRewardTitle";
        private const string CHALLENGE_BUNDLE_SUBTITLE = "challengeBundleRewardSubtitle";

        private const string CHALLENGE_REWARD_TITLE = "challengeRewardTitle";
        private const string CHALLENGE_REWARD_SUBTITLE = "challengeRewardSubtitle";

        private const string GIFT_CODE_REWARD_TITLE = "giftCodeRewardTitle";
        private const string GIFT_CODE_REWARD_SUBTITLE = "giftCodeRewardSubtitle";

        [SerializeField]
        private PackLayout rewardsPackLayout;

        [SerializeField]
        private List<RewardWindowItemSlotInjector> rewardElements;

        [SerializeField]
        private RewardsWindowScaleRewardsStateSwitch scaleParameter;

        /// <summary>
        /// Keyed by quest type: the header's translation id, and the placeholder token inside that
        /// header that is replaced with the quest title.
        /// </summary>
        [SerializeField]
        private QuestTypeStringDictionary headersTranslationId;
        [SerializeField]
        private QuestTypeStringDictionary headersReplaceKeyTranslationId;

        [SerializeField]
        private TextContent titleText;
        [SerializeField]
        private TextContent subtitleText;

        [SerializeField]
        private ButtonInjector claimButtonInjector;

        [SerializeField]
        private GameObject blende;

        [SerializeField]
        private Animator animator;

        protected override void Awake()
        {
            base.Awake();
            // The tap handler on the blende is registered once. The blende then stays hidden until
            // Claim shows it.
            global::Dallato.Util.GetGestureHandlers(this.blende).tap.Add(this.OnBlendeTap);
            this.blende.gameObject.SetActive(false);
        }

        public void Setup(MinigameModel minigameModel)
        {
            // The boss title is formatted with the translated fish name. A null subtitle hides the
            // subtitle text.
            var header = Lockit.GetLockit(REWARD_WINDOW_BOSS_TITLE, Lockit.GetLockit(minigameModel.Fish.TranslationId));
            this.Setup(minigameModel.BossReward, header, null);
        }

        public void Setup(CompletedQuestInfo completedQuestInfo)
        {
            // Uses the translated header when the quest type is mapped. Otherwise the header
            // becomes the fallback text followed by the quest type.
            var header = this.headersTranslationId.ContainsKey(completedQuestInfo.QuestType) ? Lockit.GetLockit(this.headersTranslationId[completedQuestInfo.QuestType]) : NO_TRANSLATION_ID_FOR_QUEST_TEXT + completedQuestInfo.QuestType;

            // With a mapped token, that token in the header is replaced with the quest title.
            // Without one, the fallback text and the type are appended, so an unmapped type shows
            // up in the header itself.
            if (this.headersReplaceKeyTranslationId.ContainsKey(completedQuestInfo.QuestType))
            {
                header = header.Replace(this.headersReplaceKeyTranslationId[completedQuestInfo.QuestType], completedQuestInfo.TitleTranslation);
            }
            else
            {
                header += NO_REPLACE_KEY_FOR_QUEST_TEXT + completedQuestInfo.QuestType;
            }
            this.Setup(completedQuestInfo.Reward, header, null);
        }

        public void Setup(ChampionshipReceivedRewardModel championshipReward)
        {
            var title = Lockit.GetLockit(REWARD_WINDOW_CHAMPIONSHIP_REWARD_TITLE);
            // The finishing place is passed as an argument to the subtitle translation.
            var subtitle = Lockit.GetLockit(REWARD_WINDOW_CHAMPIONSHIP_REWARD_SUBTITLE, championshipReward.Place);
            this.Setup(championshipReward.Reward, title, subtitle);
        }

        public void Setup(InAppPurchaseRewardModel inAppPurchaseReward)
        {
            var title = Lockit.GetLockit(REWARD_WINDOW_IN_APP_PURCHASE_REWARD_TITLE);
            var subtitle = Lockit.GetLockit(REWARD_WINDOW_IN_APP_PURCHASE_REWARD_SUBTITLE, Lockit.GetLockit(inAppPurchaseReward.ItemTranslationId));
            this.Setup(inAppPurchaseReward.Reward, title, subtitle);
        }

        /// <summary>
        /// This model is itself the reward, so it is passed straight through rather than through a
        /// Reward member.
        /// </summary>
        public void Setup(ClaimableRewardModel reward)
        {
            var title = Lockit.GetLockit(STORY_QUEST_REWARD_TITLE);
            var subtitle = Lockit.GetLockit(STORY_QUEST_REWARD_SUBTITLE);
            this.Setup(reward, title, subtitle);
        }

        public void Setup(ChallengeBundleRewardModel reward)
        {
            var title = Lockit.GetLockit(CHALLENGE_BUNDLE_TITLE);
            var subtitle = Lockit.GetLockit(CHALLENGE_BUNDLE_SUBTITLE);
            this.Setup(reward.Reward, title, subtitle);
        }

        public void Setup(ChallengeReceivedRewardModel reward)
        {
            var title = Lockit.GetLockit(CHALLENGE_REWARD_TITLE);
            var subtitle = Lockit.GetLockit(CHALLENGE_REWARD_SUBTITLE);
            this.Setup(reward.Reward, title, subtitle);
        }

        public void Setup(GiftCodeMessage reward)
        {
            var title = Lockit.GetLockit(GIFT_CODE_REWARD_TITLE);
            var subtitle = Lockit.GetLockit(GIFT_CODE_REWARD_SUBTITLE);
            this.Setup(reward.Reward, title, subtitle);
        }

        /// <summary>
        /// Only slots that are active are queued, which are the ones SetupModel gave an item, in
        /// list order. Each slot's component becomes one step of the sequence.
        /// </summary>
        public void Claim()
        {
            var actionSequencer = new Utils.ActionSequencer();

            actionSequencer.Add(this.rewardElements.FindAll(slot => slot.gameObject.activeSelf).ConvertAll(slot => slot.Component));
            actionSequencer.Run(this.OnClaimFinished);
            // Showing the blende lets a tap end the claim before the sequence finishes.
            this.blende.gameObject.SetActive(true);
        }

        public void DisableAnimator()
        {
            this.animator.enabled = false;
        }

        /// <summary>
        /// Shared path of all overloads. The slots are filled first, then the titles, then the
        /// claim handler is hooked, and finally the animator shows the window.
        /// </summary>
        private void Setup(ClaimableRewardModel model, string title, string subtitle)
        {
            this.SetupModel(model);
            this.SetupTitles(title, subtitle);
            this.claimButtonInjector.Component.clicked += this.OnClaimButtonClicked;
            this.animator.SetBool("show", true);
        }

        private void SetupModel(ClaimableRewardModel model)
        {
            // Fewer than four items keeps MAX_THREE_REWARDS scale and four or more switches to
            // FOUR_REWARDS; for example 3 items gives MAX_THREE_REWARDS and 4 gives FOUR_REWARDS.
            this.scaleParameter.Switch(model.Summary.Items.Count < 4 ? 
                RewardsWindowScaleRewardsStateSwitch.State.MAX_THREE_REWARDS : 
                RewardsWindowScaleRewardsStateSwitch.State.FOUR_REWARDS);
            // Slot i gets item i, and slots past the item count are hidden. For example, 6 slots
            // and 2 items show slots 0 and 1 and hide slots 2 to 5.
            for (var i = 0; i < this.rewardElements.Count; ++i)
            {
                this.SetupElement(i, i < model.Summary.Items.Count ? model.Summary.Items[i] : null);
            }
            // Runs after the slots change visibility so the layout matches only the visible slots.
            this.rewardsPackLayout.Revalidate();
        }

        private void SetupTitles(string title, string subtitle)
        {
            this.titleText.Text = title;

            // Only null hides the subtitle. An empty string still shows the text object.
            if (subtitle != null)
            {
                this.subtitleText.gameObject.SetActive(true);
                this.subtitleText.Text = subtitle;
            }
            else
            {
                this.subtitleText.gameObject.SetActive(false);
            }
        }

        private void SetupElement(int index, ClaimableRewardItemModel model)
        {
            if (model == null)
            {
                this.rewardElements[index].gameObject.SetActive(false);
                return;
            }

            this.rewardElements[index].gameObject.SetActive(true);
            this.rewardElements[index].Component.Setup(model);
        }

        private void OnClaimButtonClicked(Gui.Button button)
        {
            // Disabling the button first means a second press cannot raise claimClicked again.
            this.claimButtonInjector.Component.Disable();
            this.claimClicked.Invoke();
        }

        private void OnClaimFinished()
        {
            this.claimFinished.Invoke();
        }

        private bool OnBlendeTap(TapInfo ti)
        {
            // A tap on the blende raises claimFinished the same way the end of the sequence does.
            this.OnClaimFinished();
            return true;
        }
    }
}
