/*
 * Wraps an AchievementPanel, passing animation requests in and re-raising its claimRewards event
 * with the same id. Awake subscribes after base.Awake and OnDestroy unsubscribes, keeping the pair
 * balanced.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Quest;
using Assets.Code.View.TabbedPanels;
using UnityEngine;


namespace Assets.Code.View.Elements.Profile
{
    public class AchievementPanelInjector : TabbedWindowPanelInjector<AchievementPanel, IEnumerable<AchievementModel>>
    {
        public event Action<string> claimRewards;

        protected override void Awake() 
        {
            base.Awake();
            Component.claimRewards += OnClaimRewards;
        }

        protected override void OnDestroy() 
        {
            base.OnDestroy();
            Component.claimRewards -= OnClaimRewards;
        }

        public void ShowClaimRewardsAnimation(string achievementId)
        {
            Component.ShowClaimRewardsAnimation(achievementId);
        }

        /// <summary>
        /// With no outside subscriber, the claim is dropped.
        /// </summary>
        void OnClaimRewards(string rewardId)
        {
            if (claimRewards != null)
            {
                claimRewards.Invoke(rewardId);
            }
        }
    }
}
