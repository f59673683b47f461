using Assets.Code.View.Windows;
using Assets.Code.Model.Reward;

using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FreeBoosterOpenState : RewardState<RewardsWindow, ReceivedRewardModel>
    {
        protected override ReceivedRewardModel Rewards
        {
            get
            {
                return stateModel;
            }
        }

        protected override void OnStartState()
        {
            base.OnStartState();

            Game.FreeRewardManager.ClaimFreeBooster(Setup, GoBackToPreviousState);
        }
    }
}
