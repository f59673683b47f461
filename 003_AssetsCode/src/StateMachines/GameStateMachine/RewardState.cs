using Assets.Code.Model.ClaimableRewards;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Shows a reward in the rewards window, titled after what the reward came for (the window
    /// picks the title from the model's type). The claim button plays the window's claim
    /// sequence; then, as on every other way out, the reward is claimed through the reward
    /// manager before the state goes back.
    /// </summary>
    public abstract class RewardState<TWindow, TModel> : WindowState<RewardState<TWindow, TModel>, TWindow, TModel>
        where TWindow : RewardsWindow, ISetupable<TModel>
    {
        private bool claiming;

        /// <summary>
        /// The reward carried by the state model.
        /// </summary>
        protected abstract ClaimableRewardModel Rewards { get; }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.claimClicked, window.Claim);
            Dispatcher.RegisterEvent(window.claimFinished, ClaimAndClose);
        }

        protected override void OnCloseButtonClicked()
        {
            ClaimAndClose();
        }

        protected override void OnBackButtonClicked()
        {
            ClaimAndClose();
        }

        private void ClaimAndClose()
        {
            if (claiming)
            {
                return;
            }
            claiming = true;
            Game.RewardManager.ShowAndClaim(Rewards, GoBackToPreviousState);
        }
    }
}
