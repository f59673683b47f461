/*
 * Shows the result of a contest duel. The window model pairs the duel with two leagues and the
 * player's gear. Setup marks sharing as already sent for bot duels or for players outside a clan,
 * then either starts the win animation or schedules the loss sound. Leaving first claims the
 * duel's rewards, and does so only once.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ContestWinLoseState : AdvancedWindowState<ContestWinLoseState, ContestWinLoseWindow, DuelModel, ContestWinLoseWindow.Model>
    {
        private bool rewardsClaimed;
        /// <summary>
        /// Static, so shared across instances; OnWindowSetup resets it to false each time, and
        /// OnResumeState reapplies a true value to the window.
        /// </summary>
        public static bool shareSentAlready = false;
        protected override ContestWinLoseWindow.Model ConvertStateModelToWindowModel(DuelModel duelModel)
        {
            // Each league is the one after the given number, e.g. a previous league numbered 3
            // yields league 4; the rod is null unless rods are fully unlocked.
            return new ContestWinLoseWindow.Model
            {
                duelModel = stateModel,
                leagueAfterPrevious = Content.GetLeague(duelModel.DuelFinish.PreviousLeague.Number + 1),
                leagueAfterFinish = Content.GetLeague(duelModel.DuelFinish.FinishLeague.Number + 1),
                PlayerExtendedGear = Game.PlayerManager.Player.Equipment.ExtendedGearModel,
                PlayerRod = Game.PlayerManager.Player.Equipment.ExtendedGearModel.RodsFullyUnlocked ? Game.PlayerManager.Player.Equipment.EquippedRod : null,
            };
        }

        protected override void OnWindowSetup()
        {
            shareSentAlready = false;
            base.OnWindowSetup();
            if (stateModel.AgainstBot || !stateModel.Player.Profile.IsInClan)
            {
                shareSentAlready = true;
                window.setShareSentAlready();
            }
            if (stateModel.DuelFinish.Result == DuelWinningStatus.PLAYER_WINNING)
            {
                window.StartWinAnimation();
            }
            else if (stateModel.DuelFinish.Result == DuelWinningStatus.OPPONENT_WINNING)
            {
                // The loss sound is queued on Timer to play after 1 second.
                global::Assets.Code.Utils.Timer.AddTask(() => { global::Assets.Code.Utils.Sound.PlaySoundEffect(SoundName.PVP_LOOSE, false); }, 1f, false);
            }
        }

        protected override void SetupWindowImplementation()
        {
            // The booster params for the player's current league are applied to the state model
            // before base setup, so the window is built from the updated model.
            if (stateModel.DuelFinish.TimedBoosterId != null)
            {
                BoosterParamsContentModel paramsModel = stateModel.DuelFinish.Booster.GetParamsForLeague(Game.PlayerManager.Player.Profile.LeagueId);

                stateModel.Update(paramsModel);
            }

            base.SetupWindowImplementation();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            if (shareSentAlready)
            {
                window.setShareSentAlready();
            }

            // The rod details link is bound only while the state is resumed.
            window.rodClicked += OnRodClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.rodClicked -= OnRodClicked;
        }

        protected override void OnBackButtonClicked()
        {
            GoBackToPreviousState();
        }

        public override void OnNativeBackButtonClicked()
        {
            GoBackToPreviousState();
        }

        protected override void GoBackToPreviousState()
        {
            // rewardsClaimed makes later back presses do nothing; the base GoBackToPreviousState
            // runs only as the callback once both rewards are shown and claimed.
            if (!rewardsClaimed)
            {
                rewardsClaimed = true;
                Game.RewardManager.ShowAndClaim(new ClaimableRewardModel[]{stateModel.DuelFinish.Reward, stateModel.DuelFinish.DuelReward}, base.GoBackToPreviousState);
            }
        }

        private void OnRodClicked(RodModel rod)
        {
            ChangeState<RodDetailsState>().Setup(new RodDetailsWindow.Model { Rod = rod });
        }
    }
}
