/*
 * Wraps AchievementPanel in a tab injector and exposes its claim event and claim animation on the
 * injector. Callers can then work with the injector instead of the panel.
 */
using Assets.Code.Model.Quest;
using Assets.Code.View.TabbedPanels;
using Dallato;
using System.Collections.Generic;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    public class AchievementPanelInjector : TabbedWindowPanelInjector<AchievementPanel, IEnumerable<AchievementModel>> {

        public OrderedDelegate<string> claimRewards = new OrderedDelegate<string>();

        protected override void Awake() {
            base.Awake();
            // Runs after base.Awake, which must have made Component available. The panel's claims
            // then reach this injector's claimRewards.
            Component.claimRewards += claimRewards;
        }

        public void ShowClaimRewardsAnimation(string achievementId) {
            Component.ShowClaimRewardsAnimation(achievementId);
        }
    }
}
