/*
 * Tutorial outcome window shown after a catch. Setup adds a skip option and shows the fishery's
 * current story quest. Claiming the quest jumps to championships when the first tutorial part is
 * done and a championship exists; otherwise it shows the reward and then either goes back or
 * refreshes the quest. The way to championships passes once through a congratulation window during
 * the 'ftue_step_3_quest' ministep, and most navigation replaces this state in history.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_MinigameOutcomeState : BaseMinigameOutcomeState<FTUE_MinigameOutcomeWindow>
    {
        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();

            // Outside the tutorial skip is always offered; inside it follows the current step's
            // CanSkip.
            window.SetupSkip(!Game.TutorialManager.IsInTutorial || Game.TutorialManager.CurrentTutorialStep.CanSkip);
            SetupStoryQuest();
        }

        private void SetupStoryQuest()
        {
            window.SetupQuest(Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.cardAlbumClicked += OnCardAlbumClicked;
            window.claimClicked += OnClaimClicked;
            window.skip += OnSkipClicked;
            window.championshipClicked += OnChampionshipsClicked;
            window.backClicked += OnBackClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.cardAlbumClicked -= OnCardAlbumClicked;
            window.claimClicked -= OnClaimClicked;
            window.skip -= OnSkipClicked;
            window.championshipClicked -= OnChampionshipsClicked;
            window.backClicked -= OnBackClicked;
        }

        private void OnCardAlbumClicked()
        {
            ChangeStateAndRemoveMeFromHistory<CardAlbumWindowState>().Setup(new CardAlbumWindowState.Model
            {
                Lures = Game.PlayerManager.Player.Backpack.Lures,
				VisibleFish = Game.FisheryManager.VisibleFish,
                InitialLure = null
            });
        }

        private void OnClaimClicked()
        {
            Game.QuestManager.ClaimStoryQuest(OnStoryQuestClaimed);
        }

        private void OnStoryQuestClaimed(ClaimableRewardModel reward)
        {
            // Example: first part done with a championship jumps straight there and claims no
            // reward view; any other case shows the reward first.
            if (Game.TutorialManager.FirstPartFinished && Game.TutorialManager.HasChampionship)
            {
                OnChampionshipsClicked();
            }
            else
            {
                Game.RewardManager.ShowAndClaim(reward, OnRewardOpenFinished);
            }
        }

        private void OnRewardOpenFinished()
        {
            // Reached only when the condition above failed: first part done with no championship
            // goes back, while an unfinished first part stays and shows the next story quest.
            if (!Game.TutorialManager.HasChampionship && Game.TutorialManager.FirstPartFinished)
            {
                GoBackToPreviousState();
            }
            else
            {
                SetupStoryQuest();
            }
        }

        private void OnSkipClicked()
        {
            // During 'CLAIM_FREE_REWARD' with a championship available, skip leads to
            // championships instead of skipping the tutorial.
            if (Game.TutorialManager.CurrentTutorialMiniStep.Id == "CLAIM_FREE_REWARD" && Game.TutorialManager.HasChampionship)
            {
                OnChampionshipsClicked();
            }
            else
            {
                Game.TutorialManager.Skip();
            }
        }

        private void OnChampionshipsClicked()
        {
            // The local step is recorded before switching, so the congratulation window appears
            // once and later calls go straight to the championship.
            if (Game.TutorialManager.CurrentTutorialMiniStep.Id == "ftue_step_3_quest" && !Game.TutorialManager.CurrentTutorialMiniStep.IsLocalStepFinished("congratulation_window"))
            {
                Game.TutorialManager.UpdateLocalStep("congratulation_window");
                ChangeStateAndRemoveMeFromHistory<FTUE_CongratulationWindowState>();
            }
            else
            {
                ChangeStateAndRemoveMeFromHistory<FTUE_ChampionshipWindowState>();
            }
        }

        private void OnBackClicked()
        {
            // Back leads to the message state, not to the previous state.
            ChangeStateAndRemoveMeFromHistory<MessageState>();
        }
    }
}
