using Assets.Code.Model.Championship;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The reward for the place reached in a finished championship.
    /// </summary>
    public class ChampionshipRewardState : RewardState<RewardsWindow, ChampionshipReceivedRewardModel>
    {
        protected override ClaimableRewardModel Rewards => stateModel.Reward;
    }
}
