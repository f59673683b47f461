using Assets.Code.Gui;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The clan members' ranking in one goal of a clan event: the goal is shown where the tapped
	/// goal stands, with the members' lines under it.
	/// </summary>
	public class ClanEventGoalRankingWindow : Window, ISetupable<ClanEventGoalModel, ClanEventGoalElement>
	{
		[SerializeField]
		private ClanEventGoalElement goalElement;
		[SerializeField]
		private VirtualElementGroup rankingGroup;
		[SerializeField]
		private ClanEventMemberRankingElement entryPrefab;

		public void Setup(ClanEventGoalModel goal, ClanEventGoalElement tappedElement)
		{
			goalElement.Setup(goal);
			goalElement.transform.position = tappedElement.transform.position;
			rankingGroup.Clear();
			rankingGroup.AddWithSetupable(entryPrefab, goal.MembersRanking);
			rankingGroup.NotifyElementListChanged();
		}

		public void Close()
		{
			closeWindowEvent.Invoke();
		}
	}
}
