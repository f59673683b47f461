/*
 * On each resume, this looks for the first unclaimed reward in the after-login list. If one
 * exists, it removes the splash screen and hands that reward to ClaimRewardState. Otherwise it
 * opens the main screen.
 */
using Assets.Code.Managers;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CheckForClaimableRewardsState : GameState
    {
        /// <summary>
        /// Stops RemoveSplashScreen from being called again when the state resumes while another
        /// reward is still unclaimed.
        /// </summary>
        private bool splashRemoved = false;

        protected override void OnResumeState()
        {
            base.OnResumeState();
            ClaimableRewardModel rewardModel = Game.RewardManager.RewardsToClaimAfterLogin.Find(r => !r.IsClaimed);
            if (rewardModel != null)
            {
                if (splashRemoved == false)
                {
                    Game.SplashScreenManager.RemoveSplashScreen();
                    splashRemoved = true;
                }
    
                ChangeState<ClaimRewardState>().Setup(rewardModel);
            }
            else
            {
                Game.GameStateMachine.OpenMainscreen();
            }
        }
    }
}
