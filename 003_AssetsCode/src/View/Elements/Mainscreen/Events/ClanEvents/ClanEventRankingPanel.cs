using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>
	/// The ranks tab of a clan event window: the clans of the league or the clan's own members,
	/// one at a time, and buttons asking for the rewards of the clan's league or of all leagues.
	/// </summary>
	public class ClanEventRankingPanel : MonoBehaviour
	{
		public OrderedDelegate<ClanEventModel> rewardsClicked = new OrderedDelegate<ClanEventModel>();
		public OrderedDelegate<ClanEventModel> allRewardsClicked = new OrderedDelegate<ClanEventModel>();

		[SerializeField]
		private VirtualElementScrollSelection clansScroll;
		[SerializeField]
		private ClanEventClanRankingElement clanPrefab;
		[SerializeField]
		private VirtualElementScrollSelection matesScroll;
		[SerializeField]
		private ClanEventMemberRankingElement matePrefab;
		[SerializeField]
		private ToggleStateSwitch matesStateSwitch;
		[SerializeField]
		private Button clansButton;
		[SerializeField]
		private Button matesButton;
		[SerializeField]
		private Button rewardsButton;
		[SerializeField]
		private Button allRewardsButton;

		private ClanEventModel model;

		private void Awake()
		{
			clansButton.clicked += b => matesStateSwitch.Switch(false);
			matesButton.clicked += b => ShowMatesRanking();
			rewardsButton.clicked += b => rewardsClicked.Invoke(model);
			allRewardsButton.clicked += b => allRewardsClicked.Invoke(model);
		}

		public void Setup(ClanEventModel eventModel)
		{
			model = eventModel;
			clansScroll.VirtualGroup.Clear();
			clansScroll.VirtualGroup.AddWithSetupable(clanPrefab, eventModel.ClanRanking);
			clansScroll.VirtualGroup.NotifyElementListChanged();
			matesScroll.VirtualGroup.Clear();
			matesScroll.VirtualGroup.AddWithSetupable(matePrefab, eventModel.MembersRanking);
			matesScroll.VirtualGroup.NotifyElementListChanged();
		}

		public void ShowMatesRanking()
		{
			matesStateSwitch.Switch(true);
		}

		/// <summary>
		/// Shows the members' ranking with the given player's line selected, if the player is in it.
		/// </summary>
		public void ShowProfile(PlayerProfileModel profile)
		{
			ShowMatesRanking();
			var entry = model.MembersRanking.FirstOrDefault(e => e.Profile == profile);
			if (entry != null)
			{
				matesScroll.SetSelection(entry);
			}
		}
	}
}
