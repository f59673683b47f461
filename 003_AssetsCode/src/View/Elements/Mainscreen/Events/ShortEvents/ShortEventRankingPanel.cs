using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.WrappedPageScrolls;
using Assets.Code.Model;
using Assets.Code.Model.Events.ShortEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>
	/// The ranks tab of a short event window: the ranking once it is downloaded, the player's own
	/// line, and a button asking for the event's ranking rewards.
	/// </summary>
	public class ShortEventRankingPanel : MonoBehaviour
	{
		public OrderedDelegate<List<ShortEventRankingRewardModel>> showReward = new OrderedDelegate<List<ShortEventRankingRewardModel>>();

		[SerializeField]
		private ShortEventRankingElementWrappedPageScroll rankingScroll;
		[SerializeField]
		private ShortEventRankingElement myEntry;
		[SerializeField]
		private Button rewardsButton;

		private ShortEventModel eventModel;

		private void Awake()
		{
			rewardsButton.clicked += b => showReward.Invoke(eventModel.RankingRewards);
		}

		public void Setup(ShortEventModel model)
		{
			eventModel = model;
		}

		public void Setup(ShortEventRankingModel ranking)
		{
			rankingScroll.SetupPages(ranking.Ranking.ToList());
			myEntry.gameObject.SetActive(ranking.Me != null);
			if (ranking.Me != null)
			{
				myEntry.Setup(ranking.Me);
			}
		}
	}
}
