using Assets.Code.Gui;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>
	/// One clan member's line in a clan event ranking: place, player and points; a tap reports the
	/// player.
	/// </summary>
	public class ClanEventMemberRankingElement : SetupableElement<ClanEventMemberRankingEntryModel>
	{
		public OrderedDelegate<PlayerProfileModel> clicked = new OrderedDelegate<PlayerProfileModel>();

		[SerializeField]
		private TextContent placeText;
		[SerializeField]
		private PlayerElement playerElement;
		[SerializeField]
		private TextContent pointsText;
		[SerializeField]
		private Button button;

		private void Awake()
		{
			button.clicked += b => clicked.Invoke(model.Profile);
		}

		protected override void OnModelChanged()
		{
			placeText.Text = model.Place + ".";
			playerElement.Setup(model.Profile);
			pointsText.Text = model.Points.ToString();
		}
	}
}
