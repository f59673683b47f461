/*
 * Shows a clan event in a tabbed event window. It passes the event model to a ranking panel and a
 * clan element, and forwards clicks from its child panels and button through its own public
 * delegates, so outside code only needs to subscribe here. The forwarding is wired once in
 * OnCreated. OnModelChanged refreshes the panels each time a new model arrives. Player clicks and
 * the ranking button both switch to the Ranks tab before the ranking panel shows the chosen
 * content.
 */
namespace Assets.Code.View.Windows
{
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Model.Clans;
    using Assets.Code.Model.Events.ClanEvents;
    using Assets.Code.Model.Player;
    using Assets.Code.View.Elements.Mainscreen.Clans;
    using Assets.Code.View.Elements.Mainscreen.Events;
    using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
    using global::Dallato;
    using UnityEngine;

    public class ClanEventWindow : EventWindow<ClanEventModel, ClanEventIntervalModel, ClanEventGoalModel>
    {
        [SerializeField]
        private ClanEventInfoPanel infoPanel;
        [SerializeField]
        private ClanEventRankingPanel rankingPanel;
        [SerializeField]
        private ToggleStateSwitch clanEventStateSwitch;
        [SerializeField]
        private ClanElement myClanElement;
        [SerializeField]
        private Button showAllRewardsButton;
        public OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement> goalRankingClicked = new OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement>();
        public OrderedDelegate<ClanEventModel> rewardsClicked = new OrderedDelegate<ClanEventModel>();
        public OrderedDelegate<ClanEventModel> allRewardsClicked = new OrderedDelegate<ClanEventModel>();
        public OrderedDelegate<ClanModel> clanInfoClicked = new OrderedDelegate<ClanModel>();

        public override void OnCreated()
        {
            base.OnCreated();
            // Each child delegate is chained to a public delegate of this window, so subscribers
            // here receive the panel events.
            this.infoPanel.goalRankingClicked += this.goalRankingClicked;
            this.rankingPanel.rewardsClicked += this.rewardsClicked;
            this.rankingPanel.allRewardsClicked += this.allRewardsClicked;
            // The lambda reads the model when the button is clicked, so it passes whichever model
            // is set at that moment.
            this.showAllRewardsButton.clicked += b => this.allRewardsClicked.Invoke(this.model);
            this.infoPanel.clanInfoClicked += this.clanInfoClicked;
            this.infoPanel.playerClicked += this.ShowPlayerInRanking;
            this.myClanElement.infoClicked += this.clanInfoClicked;
            this.infoPanel.rankingButtonClicked += delegate {
                this.ChangeTab(EventWindowTabType.Ranks);
                this.rankingPanel.ShowMatesRanking();
            };
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            this.rankingPanel.Setup(base.model);
            this.clanEventStateSwitch.Switch(true);
            // The clan element is set up from the model's MyClan, so it is refreshed with each new
            // model.
            this.myClanElement.Setup(base.model.MyClan);
        }

        private void ShowPlayerInRanking(PlayerProfileModel profile)
        {
            this.ChangeTab(EventWindowTabType.Ranks);
            this.rankingPanel.ShowProfile(profile);
        }

        /// <summary>
        /// Hands the clan-specific info panel to the base window, which works through this
        /// property.
        /// </summary>
        protected override EventInfoPanel<ClanEventModel, ClanEventIntervalModel, ClanEventGoalModel> InfoPanel =>
            this.infoPanel;
    }
}
