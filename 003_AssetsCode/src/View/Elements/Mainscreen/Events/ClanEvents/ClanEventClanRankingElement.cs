using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>
	/// One clan's line in a clan event's league ranking: place, clan and score.
	/// </summary>
	public class ClanEventClanRankingElement : SetupableElement<ClanEventRankingEntryModel>
	{
		[SerializeField]
		private TextContent placeText;
		[SerializeField]
		private ClanElement clanElement;
		[SerializeField]
		private TextContent scoreText;

		protected override void OnModelChanged()
		{
			placeText.Text = model.Place + ".";
			clanElement.Setup(model.Clan);
			scoreText.Text = model.Score.ToString();
		}
	}
}
