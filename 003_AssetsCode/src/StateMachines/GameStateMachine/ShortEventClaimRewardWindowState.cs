/*
 * Claims a short event's rewards in sequence through the reward manager: the guaranteed reward,
 * then the ranking reward, then the clan ranking reward.
 */
using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ShortEventClaimRewardWindowState :
            EventClaimRewardWindowState<ShortEventClaimRewardWindow, ShortEventClaimRewardModel,
            ShortEventClaimRewardElement, ShortEventClaimRewardElementInjector>
    {
        protected override void ClaimReward(ShortEventClaimRewardModel model, Action onFinish)
        {
            // Each ShowAndClaim gets the next claim as its completion callback, so the steps never
            // overlap, and onFinish is handed only to the last one.
            Game.RewardManager.ShowAndClaim(model.GuaranteedReward, () =>
            Game.RewardManager.ShowAndClaim(model.RankingReward, () =>
            Game.RewardManager.ShowAndClaim(model.ClanRankingReward, onFinish)));
        }
    }
}
