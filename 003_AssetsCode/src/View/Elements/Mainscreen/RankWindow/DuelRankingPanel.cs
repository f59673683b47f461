/*
 * Rebuilds a virtual list of duel ranking entries on every SetupPanel call. It clears the old
 * elements, adds one element per entry, then notifies the group.
 */
using System.Collections.Generic;
using Assets.Code.Model.Duels;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.RankWindow
{
    public class DuelRankingPanel : SimpleTabbedWindowPanel<IEnumerable<DuelRankingEntryModel>>
    {
        [SerializeField]
        private RankWindowPlayerEntryElement elementPrefab;
        [SerializeField]
        private VirtualElementGroup virtualElement;
        protected override void SetupPanel(IEnumerable<DuelRankingEntryModel> data)
        {

            virtualElement.elements.Clear();

            virtualElement.AddWithSetupable(elementPrefab, data);
            virtualElement.NotifyElementListChanged();
        }
    }
}
