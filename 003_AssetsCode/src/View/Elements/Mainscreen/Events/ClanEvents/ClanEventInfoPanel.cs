using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>
	/// The info tab of a clan event window: the goals of the event's days, the clan with its place
	/// in the ranking and its best players, and a button leading to the ranking.
	/// </summary>
	public class ClanEventInfoPanel : EventInfoPanel<ClanEventModel, ClanEventIntervalModel, ClanEventGoalModel>
	{
		public OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement> goalRankingClicked = new OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement>();
		public OrderedDelegate<ClanModel> clanInfoClicked = new OrderedDelegate<ClanModel>();
		public OrderedDelegate<PlayerProfileModel> playerClicked = new OrderedDelegate<PlayerProfileModel>();
		public OrderedDelegate rankingButtonClicked = new OrderedDelegate();

		[SerializeField]
		private ClanEventInfoGoalsElement goals;
		[SerializeField]
		private ClanElement clanElement;
		[SerializeField]
		private RankingPlaceElement placeElement;
		[SerializeField]
		private ClanEventPlayerPreviewElement bestPlayers;
		[SerializeField]
		private Button rankingButton;

		protected override EventInfoGoalsElement<ClanEventModel, ClanEventIntervalModel, ClanEventGoalModel> Goals => goals;

		protected override void Awake()
		{
			base.Awake();
			goals.goalRankingClicked += goalRankingClicked;
			clanElement.infoClicked += clanInfoClicked;
			bestPlayers.playerClicked += playerClicked;
			rankingButton.clicked += b => rankingButtonClicked.Invoke();
		}

		public override void Setup(ClanEventModel eventModel)
		{
			base.Setup(eventModel);
			clanElement.Setup(eventModel.MyClan);
			// -1 when the clan has no ranking entry.
			placeElement.Setup(eventModel.MyClanInRanking?.Place ?? -1);
			bestPlayers.Setup(eventModel);
		}
	}
}
