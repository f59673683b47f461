/*
 * A reward-window state for a free booster. On start it asks the free reward manager to claim the
 * booster, passes the returned reward to Setup and supplies GoBackToPreviousState as the other
 * callback. Rewards exposes the state model as the rewards to show.
 */
using Assets.Code.View.Windows;
using Assets.Code.Model.ClaimableRewards;

using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FreeBoosterOpenState : RewardState<RewardsWindow, ClaimableRewardModel>
    {
        protected override ClaimableRewardModel Rewards
        {
            get
            {
                return stateModel;
            }
        }

        protected override void OnStartState()
        {
            base.OnStartState();

            Game.FreeRewardManager.ClaimFreeBooster(reward => Setup(reward), GoBackToPreviousState);
        }
    }
}
