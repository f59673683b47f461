/*
 * Shows achievements in a tab as a virtualized list, claimable ones first. Setup sorts the models,
 * adds them to the virtual group and wires each created slot's claim event into claimRewards.
 * ShowClaimRewardsAnimation later finds a slot by achievement id.
 */
using Assets.Code.Model.Quest;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    public class AchievementPanel : TabbedWindowPanel<IEnumerable<AchievementModel>> {

        public OrderedDelegate<string> claimRewards = new OrderedDelegate<string>();
        [SerializeField] private VirtualElementGroup virtualGroup;
        [SerializeField] private AchievementSlotElement elementPrefab;

        public override void Setup(IEnumerable<AchievementModel> achievementModels) {
            // The sort key is false for READY_TO_CLAIM, and false sorts before true, so claimable
            // achievements lead. OrderBy is stable, so each group keeps its input order.
            var models = achievementModels.OrderBy(am => am.State != ClaimableModelState.READY_TO_CLAIM).ToList();

            virtualGroup.AddWithSetupable(elementPrefab, models, (m, e) => {
                e.OnCreated.Add((_g, _e, _go) => {
                    var slotElement = _go.GetComponent<AchievementSlotElement>();
                    // Chaining here, in OnCreated, means every slot instance the group creates
                    // forwards its claims to this panel's subscribers.
                    slotElement.claimRewards += claimRewards;
                });
            });
            virtualGroup.NotifyElementListChanged();
        }

        public void ShowClaimRewardsAnimation(string achievementId) {
            virtualGroup.DoForFirst<AchievementSlotElement>(e => e.AchievementModel.Id == achievementId, e => {
                e.ShowClaimRewardAnimation();
            });
        }
    }
}
