using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// State for the window to showcase an event reward and claim it.
    /// </summary>
    public class ClanEventClaimRewardWindowState : EventClaimRewardWindowState<ClanEventClaimRewardWindow, ClanEventClaimRewardModel, ClanEventClaimRewardElement, ClanEventClaimRewardElementInjector>
    {
        /// <summary>
        /// Delegates to the reward manager, which shows the reward and then claims it; onFinish is
        /// passed through so the base state learns when that ends.
        /// </summary>
        protected override void ClaimReward(ClanEventClaimRewardModel model, Action onFinish)
        {
            Game.RewardManager.ShowAndClaim(model.Reward, onFinish);
        }
    }
}
