/*
 * Displays a clan through a ClanInfoPanel and re-exposes the panel's button and member events as
 * public OrderedDelegates, so outside code subscribes to the window rather than to the panel.
 * Setup passes both the viewed clan and the player's own clan to the panel.
 */
using Assets.Code.Model.Clans;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ClanDetailWindow : Gui.Window, ISetupable<ClanDetailWindow.Model>
	{
		[SerializeField]
		private ClanInfoPanel clanInfoPanel;
		public OrderedDelegate<ClanMemberModel> showProfile = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate leave = new OrderedDelegate();
		public OrderedDelegate settings = new OrderedDelegate();
		public OrderedDelegate join = new OrderedDelegate();
		public OrderedDelegate<ClanMemberModel> promote = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate<ClanMemberModel> demote = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate<ClanMemberModel> discard = new OrderedDelegate<ClanMemberModel>();
		public OrderedDelegate openChest = new OrderedDelegate();

		/// <summary>
		/// Forwarding is wired once in Awake, before any Setup call. Each panel event then invokes
		/// whichever handlers are subscribed to the matching delegate at the moment it fires.
		/// </summary>
		protected override void Awake() {
			base.Awake();
			clanInfoPanel.onLeaveButtonClicked += leave.Invoke;
			clanInfoPanel.onSettingsButtonClicked += settings.Invoke;
			clanInfoPanel.onJoinButtonClicked += join.Invoke;
			clanInfoPanel.showProfile += showProfile.Invoke;
			clanInfoPanel.promote += promote.Invoke;
			clanInfoPanel.demote += demote.Invoke;
			clanInfoPanel.discard += discard.Invoke;
		}

		public void Setup(Model model) {
			clanInfoPanel.Setup(model.clanModel);
			clanInfoPanel.SetupMyClan(model.myClanModel);
		}

		public class Model
		{
			public ClanModel clanModel;
			public ClanModel myClanModel;
		}
	}
}
