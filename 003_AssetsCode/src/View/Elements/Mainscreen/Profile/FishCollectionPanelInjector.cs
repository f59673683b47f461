/*
 * Wraps FishCollectionPanel in a tab injector and passes calls for the claim animation and the
 * active fishery on to it. It also chains the panel's claimRewards, which carries a FisheryModel
 * and a string, into its own delegate.
 */
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.View.Panels;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    public class FishCollectionPanelInjector : TabbedWindowPanelInjector<FishCollectionPanel, List<FisheryModel>> {

        public OrderedDelegate<FisheryModel, string> claimRewards = new OrderedDelegate<FisheryModel, string>();

        public void ShowClaimRewardsAnimation(string collectionId) {
            Component.ShowClaimRewardsAnimation(collectionId);
        }

        public void SetActiveFishery(FisheryModel fisheryModel) {
            Component.SetActiveFishery(fisheryModel);
        }

        protected override void Awake() {
            base.Awake();
            // Chained after base.Awake so that Component is set up before it is used.
            Component.claimRewards += claimRewards;
        }
    }
}
