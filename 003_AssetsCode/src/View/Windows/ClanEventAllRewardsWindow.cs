using Assets.Code.Gui;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The rewards of a clan event in every league, league after league, one entry per place.
	/// </summary>
	public class ClanEventAllRewardsWindow : Window, ISetupable<ClanEventModel>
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
			foreach (var league in model.Content.Leagues)
			{
				rewardsGroup.AddWithSetupable(rewardPrefab, league.Rewards);
			}
			rewardsGroup.NotifyElementListChanged();
		}
	}
}
