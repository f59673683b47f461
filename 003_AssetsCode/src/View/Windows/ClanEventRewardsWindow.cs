using Assets.Code.Gui;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The rewards a clan event gives in the league the clan is rewarded in, one entry per place.
	/// </summary>
	public class ClanEventRewardsWindow : Window, ISetupable<ClanEventModel>
	{
		[SerializeField]
		private LockitTextContent eventName;
		[SerializeField]
		private VirtualElementGroup rewardsGroup;
		[SerializeField]
		private ClanEventRewardElement rewardPrefab;

		public void Setup(ClanEventModel model)
		{
			eventName.Text = model.Content.TitleId;
			rewardsGroup.Clear();
			rewardsGroup.AddWithSetupable(rewardPrefab, model.Content.GetRewardsForLeague(model.RewardsLeagueId));
			rewardsGroup.NotifyElementListChanged();
		}
	}
}
