/*
 * Ranking list row for a clan that shows the clan, its place and its prestige points, and forwards
 * the clan element's info click through clicked.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
	public class ClanRankingElement : SetupableElement<ClanRankingEntryModel>
	{
		[SerializeField] private ClanElement clanElement;
		[SerializeField] private RankingPlaceElementInjector rankingElement;
		[SerializeField] private TextContent prestigePointsText;

		public OrderedDelegate<ClanModel> clicked = new OrderedDelegate<ClanModel>();

		private void Awake()
		{
			clanElement.infoClicked += clicked;
		}

		protected override void OnModelChanged()
		{
			// Runs for each new entry model. The place goes to the ranking widget and the points
			// are shown as a plain integer.
			clanElement.Setup(model.Clan);
			rankingElement.Component.Setup(model.Place);
			prestigePointsText.Text = model.PrestigePoints.ToString();
		}
	}
}
