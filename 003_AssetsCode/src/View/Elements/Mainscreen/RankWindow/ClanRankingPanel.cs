/*
 * Lists clan ranking entries in a virtual element group and forwards each created element's click
 * to clanClicked. The list is built only on the first SetupPanel call.
 */
using Assets.Code.Model.Clans;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.RankWindow
{
    public class ClanRankingPanel : SimpleTabbedWindowPanel<ClanRankingModel>
    {
        public OrderedDelegate<ClanModel> clanClicked = new OrderedDelegate<ClanModel>();

        [SerializeField]
        private ClanRankingElement elementPrefab;
        [SerializeField]
        private VirtualElementGroup virtualGroup;

        private bool wasSetup = false;

        protected override void SetupPanel(ClanRankingModel model)
        {
            // Once built, later SetupPanel calls are ignored, even when they pass a different
            // model.
            if (wasSetup)
            {
                return;
            }
            virtualGroup.elements.Clear();

            virtualGroup.AddWithSetupable(elementPrefab, model.Entries, (m, e) =>
                e.OnCreated.Add((_g, _e, _go) => {_go.GetComponent <ClanRankingElement>().clicked += clanClicked;}));
            virtualGroup.NotifyElementListChanged();
            wasSetup = true;
        }
    }
}
