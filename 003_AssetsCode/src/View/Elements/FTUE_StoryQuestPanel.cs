/*
 * Shows a story quest in the FTUE panel. OnModelChanged sets up the info element, picks the panel
 * state and button text from the quest and the tutorial manager, sets up the reward from the
 * current pack's first element, and toggles the three-star view by HasSizeCondition. The one
 * button raises cardAlbumClicked in every state, so the subscriber has to decide what claim,
 * championship or album means. AnimateClaim plays the currency claim animation for resource
 * rewards only.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Quest;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.View.Elements {
    public class FTUE_StoryQuestPanel : SetupableElement<StoryQuestModel> {

        [SerializeField] private ElementVisibilityStateSwitch visibilityStateSwitch;
        
        [SerializeField] private FTUEQuestPanelStateSwitch questPanelStateSwitch;
        [SerializeField] private ToggleStateSwitch threeStarsStateSwitch;
        [SerializeField] private ToggleStateSwitch cardRewardStateSwitch;
        [SerializeField] private StoryQuestInfoElement questElement;
        [SerializeField] private ButtonInjector cardAlbumButton;
        [SerializeField] private PackElement reward;
        
        public event Action cardAlbumClicked;

        /// <summary>
        /// Non-resource rewards return without animating. The type is hard currency when the pack
        /// id contains "HARD_CURRENCY" and soft currency for any other resource id. The amount is
        /// Amount.Min cast to int, which truncates: 49.9 becomes 49. The animation is given the
        /// reward widget and the enclosing Window.
        /// </summary>
        public void AnimateClaim() {
            if (model.Reward.CurrentPack.FirstPackElement.Pack.Type != PackElementType.RESOURCE) {
                return;
            }

            ResourceType type = model.Reward.CurrentPack.FirstPackElement.Pack.Id.Contains("HARD_CURRENCY")
                ? ResourceType.HARD_CURRENCY
                : ResourceType.SOFT_CURRENCY;

            Window window = GetComponentInParent<Window>();

            ClaimResourceAnimation.Instance.Animate(type, (int) model.Reward.CurrentPack.FirstPackElement.Amount.Min,
                reward.GetComponent<global::Dallato.Widget>(), window, null);
        }
        
        private void Awake() {
            cardAlbumButton.clicked += OnCardAlbumButtonClicked;
        }

        public void SetVisible(bool visible) {
            visibilityStateSwitch.Visible = visible;
        }
        
        protected override void OnModelChanged() {
            questElement.Setup(model);
            
            // A completed quest always shows the claim state, whatever the tutorial progress.
            if (model.IsCompleted) {
                questPanelStateSwitch.Switch(FTUEQuestPanelStateSwitch.State.CLAIM_QUEST);
                cardAlbumButton.Component.SetText("ftue_quest_claim");
            } else {
                // The championship state needs HasChampionship and either an FTUE championship
                // quest or a finished first tutorial part; every other active quest points to the
                // album.
                if (Game.Instance.TutorialManager.HasChampionship && (model.IsFTUEChampionshipQuest || Game.Instance.TutorialManager.FirstPartFinished)) {
                    questPanelStateSwitch.Switch(FTUEQuestPanelStateSwitch.State.CHAMP_QUEST);
                    cardAlbumButton.Component.SetText("ftue_go_to_championship");
                } else {
                    questPanelStateSwitch.Switch(FTUEQuestPanelStateSwitch.State.ACTIVE_QUEST);
                    cardAlbumButton.Component.SetText("ftue_go_to_album");
                }
            }
            reward.Setup(model.Reward.CurrentPack.FirstPackElement);
            
            threeStarsStateSwitch.Switch(model.HasSizeCondition);
        }
        
        private void OnCardAlbumButtonClicked() {
            if (cardAlbumClicked != null) {
                cardAlbumClicked();
            }
        }
    }
}
