/*
 * Specializes the generic event window for short events by adding a ranking panel alongside the
 * info panel. The ranking panel is set up from the event model on every model change. It can also
 * be given ranking data directly through SetupRanking. Its reward requests are relayed outward
 * through showRewards, which is hooked once in OnCreated.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;
using UnityEngine;
using UnityEngine.Serialization;

namespace Assets.Code.View.Windows
{
    public class ShortEventWindow : EventWindow<ShortEventModel, ShortEventIntervalModel, ShortEventGoalModel>
    {

        [SerializeField]
        private ShortEventInfoPanel infoPanel;

        [SerializeField]
        private ShortEventRankingPanel ranksPanel;

        /// <summary>
        /// Hands the base class the short-event info panel to drive.
        /// </summary>
        protected override EventInfoPanel<ShortEventModel, ShortEventIntervalModel, ShortEventGoalModel> InfoPanel => infoPanel;


        public override void OnCreated()
        {
            base.OnCreated();

            ranksPanel.showReward += showRewards;
        }

        protected override bool ShouldShowTab(EventWindowTabType tab)
        {
            // The Ranks tab is hidden whenever the model says no ranking should be shown; every
            // other case is decided by the base class.
            if (!model.ShowAnyRanking && tab == EventWindowTabType.Ranks)
            {
                return false;
            }

            return base.ShouldShowTab(tab);
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();

            // Runs after the base handling on each model change, so the ranking panel always
            // follows the current event model.
            ranksPanel.Setup(model);
        }

        public void SetupRanking(ShortEventRankingModel ranking)
        {
            ranksPanel.Setup(ranking);
        }

        public OrderedDelegate<List<ShortEventRankingRewardModel>> showRewards = new OrderedDelegate<List<ShortEventRankingRewardModel>>();

    }
}
