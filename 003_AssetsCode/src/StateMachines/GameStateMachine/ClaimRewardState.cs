namespace Assets.Code.StateMachines.GameStateMachine
{
    using System;
    using Assets.Code.Model.ClaimableRewards;

    /// <summary>
    /// Claims the passed reward directly.
    /// </summary>
    public class ClaimRewardState : GameState
    {
        /// <summary>
        /// Claim reward via reward manager 
        /// </summary>
        /// <param name="model"></param>
        public void Setup(ClaimableRewardModel model)
        {
            // This state has no window of its own and returns once the reward manager calls back.
            Game.RewardManager.ShowAndClaim(model, (Action)GoBackToPreviousState);
        }
    }
}
