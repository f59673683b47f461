/*
 * Shows one achievement: title, the current level's condition and target, reward pack icons, level
 * stars, progress and a claim state. Setup subscribes to the model's levelChanged and update
 * events, and detaches from any previous model and again in OnDestroy. Level changes then refresh
 * the level-dependent parts, while updates refresh only the progress. The claim button plays a
 * sound and passes the achievement Id to claimRewards listeners. ShowClaimRewardAnimation fires
 * the animator trigger.
 */
namespace Assets.Code.View.Elements.Mainscreen
{
    using Assets.Code.Enums;
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Content.Reward;
    using Assets.Code.Model.Quest;
    using Assets.Code.Utils;
    using global::Dallato;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using UnityEngine;

    public class AchievementSlotElement : MonoBehaviour, ISetupable<AchievementModel>
    {
        /// <summary>
        /// Trigger hash computed once and shared by all slots.
        /// </summary>
        private static readonly int CLAIM_REWARDS_TRIGGER_HASH = Animator.StringToHash("claimRewards");
        [SerializeField]
        private AchievementStarElementInjector[] achievementStarElementInjectors;
        [SerializeField]
        private TextContent titleText;
        [SerializeField]
        private TextContent descriptionText;
        [SerializeField]
        private TextContent progressText;
        [SerializeField]
        private TextContent targetValueText;
        [SerializeField]
        private ProgressBar progressBar;
        [SerializeField]
        private PackElement[] iconPackElements;
        [SerializeField]
        private ButtonInjector claimRewardsButtonInjector;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private AchievementSlotElementStateSwitch stateSwitch;
        private AchievementModel achievementModel;
        public OrderedDelegate<string> claimRewards = new OrderedDelegate<string>();

        private void Awake()
        {
            this.claimRewardsButtonInjector.clicked += new Action(this.OnClaimRewardsButtonClicked);
        }

        private void OnAchievementLevelChange()
        {
            this.descriptionText.Text = this.achievementModel.CurrentLevelModel.AchievementQuest.ConditionTranslation;
            // Shown after the progress text; for example, a target of 50 reads "/ 50".
            this.targetValueText.Text = "/ " + this.achievementModel.CurrentLevelModel.AchievementQuest.TargetValue;
            List<PackAmountElementContentModel> packElementModels = this.achievementModel.CurrentPack.PackElementModels;
            for (int i = 0; i < this.iconPackElements.Length; i++)
            {
                // Slots beyond the pack's elements get null, and elements beyond the slots are not
                // shown. With 3 slots and 2 elements, the third slot is set up with null.
                this.iconPackElements[i].Setup((i >= packElementModels.Count) ? null : packElementModels[i]);
            }
            for (int j = 0; j < this.achievementStarElementInjectors.Length; j++)
            {
                // Star j is lit when j is below the current level: at level 2 with 3 stars, the
                // first two show.
                this.achievementStarElementInjectors[j].Component.SetVisible(j < this.achievementModel.CurrentLevel);
            }
            this.SetupState();
        }

        private void OnAchievementModelChange()
        {
            this.titleText.Text = this.achievementModel.TitleTranslationId;
            this.OnAchievementLevelChange();
            this.OnAchievementProgressUpdate();
        }

        private void OnAchievementProgressUpdate()
        {
            string str;
            float currentValue = this.achievementModel.CurrentLevelModel.AchievementQuest.CurrentValue;
            // Whole values print without decimals in invariant culture; other values use two
            // decimals in the current culture. For example, 12 shows "12" and 3.5 shows "3.50".
            if (currentValue == Mathf.Round(currentValue))
            {
                str = currentValue.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                str = currentValue.ToString("0.00");
            }
            this.progressText.Text = str;
            this.progressBar.CurrentValue = this.achievementModel.CurrentLevelModel.AchievementQuest.NormalizedProgress;
        }

        private void OnClaimRewardsButtonClicked()
        {
            // With no listeners, the click neither plays the sound nor claims.
            if (!this.claimRewards.IsEmpty)
            {
                Sound.PlaySoundEffect(SoundName.ACHIEVEMENT_COMPLETE, false);
                this.claimRewards.Invoke(this.achievementModel.Id);
            }
        }

        private void OnDestroy()
        {
            if (this.achievementModel != null)
            {
                // Detaching keeps the model from calling into a destroyed element.
                this.achievementModel.levelChanged -= new Action(this.OnAchievementLevelChange);
                this.achievementModel.update -= new Action(this.OnAchievementProgressUpdate);
            }
        }

        public void Setup(AchievementModel achievementModel)
        {
            // Passing the same model again does nothing, not even a refresh.
            if (this.achievementModel != achievementModel)
            {
                if (this.achievementModel != null)
                {
                    // Removal matches delegates by target and method, so these new Action
                    // instances detach the earlier subscriptions.
                    this.achievementModel.levelChanged -= new Action(this.OnAchievementLevelChange);
                    this.achievementModel.update -= new Action(this.OnAchievementProgressUpdate);
                }
                this.achievementModel = achievementModel;
                this.achievementModel.levelChanged += new Action(this.OnAchievementLevelChange);
                this.achievementModel.update += new Action(this.OnAchievementProgressUpdate);
                // Refreshes every part at once for the new model.
                this.OnAchievementModelChange();
            }
        }

        private void SetupState()
        {
            // States other than these three leave the switch as it was.
            switch (this.achievementModel.State)
            {
                case ClaimableModelState.IN_PROGRESS:
                    this.stateSwitch.Switch(AchievementSlotElementStateSwitch.State.IN_PROGRESS);
                    break;

                case ClaimableModelState.READY_TO_CLAIM:
                    this.stateSwitch.Switch(AchievementSlotElementStateSwitch.State.CLAIM);
                    break;

                case ClaimableModelState.COMPLETED:
                    this.stateSwitch.Switch(AchievementSlotElementStateSwitch.State.DONE);
                    break;
            }
        }

        public void ShowClaimRewardAnimation()
        {
            this.animator.SetTrigger(CLAIM_REWARDS_TRIGGER_HASH);
        }

        public AchievementModel AchievementModel =>
            this.achievementModel;
    }
}
