/*
 * Outcome window for the first-time minigame flow. It adds a story quest panel, a claim button and
 * a skip button to the base outcome window and turns their clicks into events. Claiming hides the
 * claim button and plays the soft currency animation if needed; after that it shows the quest and
 * hides the window. The quest panel's card album click is routed to one of four events, depending
 * on whether the quest is completed and on tutorial progress.
 */
using System;
using Assets.Code.Controllers;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Quest;
using Assets.Code.View.Panels;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Controllers.Animations;
using Assets.Code.Model.Content.Fish;


namespace Assets.Code.View.Windows
{
    public class FTUE_MinigameOutcomeWindow : MinigameOutcomeWindow
    {

        public event Action     backClicked;
        public event Action     cardAlbumClicked;
        public event Action     claimClicked;
        public event Action     skip;
        public event Action     championshipClicked;
        
        [UnityEngine.SerializeField]
        FTUE_StoryQuestPanelInjector     storyQuest;
        [UnityEngine.SerializeField]
        ButtonInjector          claimButton;
        [UnityEngine.SerializeField]
        ButtonInjector      skipButton;

        StoryQuestModel         questModel;
        bool                    skipEnabled;
        /// <summary>
        /// Lets OnEnable tell the first enable apart from later ones.
        /// </summary>
        bool                    firstEnable=true;

        protected override void Awake()
        {
            base.Awake();
            storyQuest.Component.SetVisible(false);
            claimButton.clicked += OnClaimButtonClicked;
            storyQuest.Component.cardAlbumClicked += OnCardAlbumClicked;
            skipButton.clicked += OnSkipButtonClicked;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // SkipAnimation is called from the second enable onward; the first enable does not
            // call it.
            if (!firstEnable)
            {
                SkipAnimation();
            }
            firstEnable = false;
        }

        public override void Setup(MinigameModel minigame, SettingsContentModel settings, FishAnimationController fishAnimationController, FishSizeCategoryContentModel fishSizeCategory)
        {
            base.Setup(minigame, settings, fishAnimationController, fishSizeCategory);
        }

        public void SetupQuest(StoryQuestModel model)
        {
            questModel = model;
            if (model != null)
            {
                storyQuest.Component.Setup(model);
            }
        }

        public void ShowStoryQuest()
        {
            storyQuest.Component.SetVisible(true);
            // The skip button appears only together with the quest, and only when SetupSkip
            // enabled it.
            skipButton.gameObject.SetActive(skipEnabled);
        }

        void OnClaimButtonClicked()
        {
            claimButton.gameObject.SetActive(false);
            ShowSoftCurrencyAnimationIfNeeded(OnSoftCurrencyAnimationFinished);
        }

        void OnSoftCurrencyAnimationFinished()
        {
            ShowStoryQuest();
            HideWindow();
        }

        public void SetupSkip(bool enabled)
        {
            // Stores the flag but keeps the button hidden until ShowStoryQuest.
            skipEnabled = enabled;
            skipButton.gameObject.SetActive(false);
        }

        void OnCardAlbumClicked()
        {
            // questModel is dereferenced without a check, so SetupQuest must have received a
            // non-null model before the panel is clicked.
            if (questModel.IsCompleted)
            {
                if (claimClicked != null)
                {
                    // The claim animation and the event run only when claimClicked has a
                    // subscriber.
                    storyQuest.Component.AnimateClaim();
                    claimClicked();
                }
            }
            else if (!Game.Instance.TutorialManager.HasChampionship && Game.Instance.TutorialManager.FirstPartFinished)
            {
                // Reached when the quest is not completed, the tutorial has no championship and
                // its first part is finished.
                if (backClicked != null)
                    backClicked();
            }
            else
            {
                // Example: quest open, championship present, first part not finished: a
                // championship quest raises championshipClicked, and any other quest falls through
                // to cardAlbumClicked.
                if ((Game.Instance.TutorialManager.HasChampionship) && (questModel.IsFTUEChampionshipQuest || Game.Instance.TutorialManager.FirstPartFinished))
                {
                    if (championshipClicked != null)
                        championshipClicked();
                }
                else
                {
                    if (cardAlbumClicked != null)
                        cardAlbumClicked();
                }
            }
        }

        void OnSkipButtonClicked()
        {
            if(skip != null)
                skip();
        }

    }

}
