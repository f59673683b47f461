using Assets.Code.Model;
using Assets.Code.Model.Events.ShortEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>
	/// One player's line in a short event ranking: place, player and points.
	/// </summary>
	public class ShortEventRankingElement : SetupableElement<ShortEventRankingEntryModel>
	{
		[SerializeField]
		private TextContent placeText;
		[SerializeField]
		private PlayerElement playerElement;
		[SerializeField]
		private TextContent pointsText;

		protected override void OnModelChanged()
		{
			placeText.Text = model.Place + ".";
			playerElement.Setup(model.Profile);
			pointsText.Text = model.Points.ToString();
		}
	}
}
