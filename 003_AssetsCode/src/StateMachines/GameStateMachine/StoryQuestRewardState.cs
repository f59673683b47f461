using Assets.Code.Model.ClaimableRewards;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The reward of a finished story quest.
    /// </summary>
    public class StoryQuestRewardState : RewardState<RewardsWindow, ClaimableRewardModel>
    {
        protected override ClaimableRewardModel Rewards => stateModel;
    }
}
