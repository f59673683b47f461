/*
 * Lets the player open each given short event reward in turn, claiming its guaranteed, ranking and
 * clan ranking parts one after another. The count of unclaimed rewards is taken at setup and
 * lowered on each click. The state leaves only after the last reward is claimed, and both back
 * buttons do nothing.
 */
using System.Collections.Generic;
using Assets.Code.Model;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ClaimShortEventRewardsWindowState : WindowState<ClaimShortEventRewardsWindowState, Assets.Code.View.Windows.ClaimShowEventRewardWindow, List<ShortEventRewardModel>>
	{

		private int rewardsToClaim;

		protected override void OnWindowSetup()
		{
			base.OnWindowSetup();

			this.rewardsToClaim = this.stateModel.Count;
		}

        protected override void OnResumeState()
        {
            base.OnResumeState();
            this.window.rewardClicked += this.OnRewardClicked;

        }
        protected override void OnPauseState()
        {
            base.OnPauseState();
            this.window.rewardClicked -= this.OnRewardClicked;

        }

        /// <summary>
        /// The counter drops as soon as the click arrives, before the chained claims finish; with 3
        /// rewards, the third click brings it to 0.
        /// </summary>
        void OnRewardClicked(ShortEventRewardModel model)
        {
			this.rewardsToClaim--;

			this.Game.RewardManager.ShowAndClaim(model.GuarantedReward, () => 
			{

				this.Game.RewardManager.ShowAndClaim (model.RankingReward, () => 
				{
					this.Game.RewardManager.ShowAndClaim (model.ClanRankingReward, this.OnAllBoostersOpen);
				});
			});
        }

		private void OnAllBoostersOpen() 
		{
			if (this.rewardsToClaim <= 0)
				GoBackToPreviousState();
			else
				window.AllBoostersOpen ();
		}

		protected override void OnBackButtonClicked()
		{

		}

		public override void OnNativeBackButtonClicked()
		{

		}
    }
}
