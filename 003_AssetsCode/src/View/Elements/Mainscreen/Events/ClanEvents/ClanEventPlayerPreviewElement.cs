using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>
	/// The best players of the clan in a clan event, as many as there are slots; unused slots are
	/// hidden. A tap on a player reports the player.
	/// </summary>
	public class ClanEventPlayerPreviewElement : SetupableElement<ClanEventModel>
	{
		public OrderedDelegate<PlayerProfileModel> playerClicked = new OrderedDelegate<PlayerProfileModel>();

		[SerializeField]
		private ClanEventMemberRankingElement[] players;

		private void Awake()
		{
			foreach (var player in players)
			{
				player.clicked += playerClicked;
			}
		}

		protected override void OnModelChanged()
		{
			var ranking = model.MembersRanking;
			for (int i = 0; i < players.Length; i++)
			{
				bool shown = i < ranking.Count;
				players[i].gameObject.SetActive(shown);
				if (shown)
				{
					players[i].Setup(ranking[i]);
				}
			}
		}
	}
}
