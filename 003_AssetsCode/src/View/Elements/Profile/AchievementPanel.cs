/*
 * Lists achievements in a virtual element group, ready-to-claim ones first. Each slot's claim
 * request is forwarded outward through claimRewards as an achievement id.
 * ShowClaimRewardsAnimation finds a slot by id and plays its animation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;


namespace Assets.Code.View.Elements.Profile
{
    public class AchievementPanel : TabbedWindowPanel<IEnumerable<AchievementModel>>
    {
        [SerializeField]
        private VirtualElementGroup virtualGroup;

        [SerializeField]
        AchievementSlotElement elementPrefab;

        public override void Setup(IEnumerable<AchievementModel> achievementModels)
        {
            // OrderBy puts false before true and keeps the original order within ties; for
            // example, [done, ready, locked] becomes [ready, done, locked].
            var models = achievementModels.OrderBy(am => am.State != ClaimableModelState.READY_TO_CLAIM).ToList();

            virtualGroup.AddWithSetupable<AchievementSlotElement, AchievementModel>(elementPrefab,
                    models,
                    (m, e) =>
                    {
                        // The claim handler is attached when the group creates a slot's
                        // GameObject, not on the prefab.
                        e.OnCreated.Add((_g, _e, _go) =>
                        {
                            _go.GetComponent<AchievementSlotElement>().claimRewards += OnClaimRewards;
                        });
                    }
                );
            virtualGroup.NotifyElementListChanged();
        }

        public void ShowClaimRewardsAnimation(string achievementId)
        {
            // Only the first slot with a matching id animates; if no slot matches, nothing
            // happens.
            virtualGroup.DoForFirst<AchievementSlotElement>(e => e.AchievementModel.Id == achievementId, e => 
            {
                e.ShowClaimRewardAnimation();
            });
        }

        public event Action<string> claimRewards;
        void OnClaimRewards(string achievementId)
        {
            if(claimRewards != null)
            {
                claimRewards.Invoke(achievementId);
            }
        }

    }
}
