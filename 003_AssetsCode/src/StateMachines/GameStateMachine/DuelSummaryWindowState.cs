/*
 * Shows the result of a finished duel and leaves only after its rewards are claimed. The window
 * model carries the duel and the leagues that follow the previous league and the finish league.
 * When the finish holds a timed booster, the duel model is updated with that booster's parameters
 * for the player's league before the base setup runs. A rod click opens rod details, and share
 * opens the share state.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;
using Assets.Code.Model.Duels;
using Assets.Code.View.Popups;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Equipement;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.View.Buttons;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class DuelSummaryWindowState : AdvancedWindowState<DuelSummaryWindowState, DuelSummaryWindow, DuelModel, DuelSummaryWindow.Model> {

        /// <summary>
        /// Set before the claim starts, so back presses while the rewards are shown do not claim a
        /// second time.
        /// </summary>
        bool rewardsClaimed = false;

        protected override DuelSummaryWindow.Model ConvertStateModelToWindowModel(DuelModel duelModel)
        {
            // Each league is looked up by its number plus one. A previous league numbered 3 gives
            // league 4.
            var model = new DuelSummaryWindow.Model {
                duelModel = stateModel,
                leagueAfterPrevious = LiveContent.GetLeague(duelModel.DuelFinish.PreviousLeague.Number + 1),
                leagueAfterFinish = LiveContent.GetLeague(duelModel.DuelFinish.FinishLeague.Number + 1)
            };

            return model;
        }

        protected override void SetupWindowImplementation()
        {
            if (stateModel.DuelFinish.TimedBoosterId != null)
            {
                var boosterParams = stateModel.DuelFinish.Booster.GetParamsForLeague(Game.PlayerManager.Player.Profile.LeagueId);
                stateModel.Update(boosterParams);
            }
            base.SetupWindowImplementation();
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<RodModel, System.Collections.Generic.List<BasePerkModel>>(window.rodClicked, (rod, perks) => ChangeState<RodDetailsState>().Setup(new RodDetailsWindow.Model
            {
                Rod = rod,
                Perks = perks,
                IsWindowSimplified = false
            }));
            
            Dispatcher.RegisterEvent(window.share, () =>
            {
                ChangeState<ShareDuelState>().Setup(stateModel);
            });
        }

        protected override void GoBackToPreviousState()
        {
            if (rewardsClaimed == true)
                return;
            rewardsClaimed = true;

            // The general reward and the duel reward are claimed in one call, and the state goes
            // back only from that call's completion callback.
            Game.RewardManager.ShowAndClaim(new ClaimableRewardModel[] { stateModel.DuelFinish.Reward, stateModel.DuelFinish.DuelReward }, () => base.GoBackToPreviousState());
        }
    }
}
