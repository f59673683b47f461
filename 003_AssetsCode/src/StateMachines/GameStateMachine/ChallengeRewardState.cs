using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The reward for the place reached in a finished challenge.
    /// </summary>
    public class ChallengeRewardState : RewardState<RewardsWindow, ChallengeReceivedRewardModel>
    {
        protected override ClaimableRewardModel Rewards => stateModel.Reward;
    }
}
