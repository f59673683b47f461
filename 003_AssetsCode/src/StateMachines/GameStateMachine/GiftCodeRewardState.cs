using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Отображает сообщение о получении награды по ГифтКоду
    /// </summary>
    public class GiftCodeRewardState : RewardState<RewardsWindow, GiftCodeMessage>
    {
        /// <summary>
        /// The reward shown is the one carried by the gift code message this state was set up with.
        /// </summary>
        protected override ClaimableRewardModel Rewards => stateModel.Reward;
    }
}
