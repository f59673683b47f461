/*
 * Wraps a FishCollectionPanel, passing claim animations and the active fishery through to it. Its
 * claimRewards event is re-raised with the same fishery model and reward id. Awake subscribes
 * after base.Awake and OnDestroy removes the handler.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.View.Panels;
using Assets.Code.View.TabbedPanels;
using UnityEngine;


namespace Assets.Code.View.Elements.Profile
{
    public class FishCollectionPanelInjector : TabbedWindowPanelInjector<FishCollectionPanel, List<FisheryModel>>
    {
        public event Action<FisheryModel, string> claimRewards;

        public void ShowClaimRewardsAnimation(string collectionId)
        {
            Component.ShowClaimRewardsAnimation(collectionId);
        }

        public void SetActiveFishery(FisheryModel fisheryModel)
        {
            Component.SetActiveFishery(fisheryModel);
        }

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

        /// <summary>
        /// With no outside subscriber, the claim is silently dropped.
        /// </summary>
        void OnClaimRewards(FisheryModel fisheryModel, string rewardId)
        {
            if (claimRewards != null)
            {
                claimRewards.Invoke(fisheryModel, rewardId);
            }
        }
    }
}
