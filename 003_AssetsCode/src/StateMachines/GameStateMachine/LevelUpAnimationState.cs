/*
 * Shows the level-up window and, once it is set up, shows and claims the state model's reward,
 * calling NotifyRewardClaimed on the window when claiming ends. While the state is resumed, the
 * Space key calls the window's OnBlendeClicked; the binding is removed on pause.
 */
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class LevelUpAnimationState : WindowState<LevelUpAnimationState, LevelUpAnimationWindow, LevelUpModel>
    {
        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            Game.RewardManager.ShowAndClaim(stateModel.Reward, window.NotifyRewardClaimed);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            Game.KeyboardManager.onClicked(UnityEngine.KeyCode.Space).Add(window.OnBlendeClicked);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            Game.KeyboardManager.onClicked(UnityEngine.KeyCode.Space).Remove(window.OnBlendeClicked);
        }
    }
}
