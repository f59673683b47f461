using Assets.Code.Model;
using Assets.Code.Model.Events.ClanEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>
	/// A clan event's reward waiting to be claimed: the event's icon and name and the clan's place.
	/// </summary>
	public class ClanEventClaimRewardElement : EventClaimRewardElement<ClanEventClaimRewardModel>
	{
		[SerializeField]
		private LockitTextContent eventName;
		[SerializeField]
		private TextContent placeText;

		protected override AssetBundleEntryModel Icon => model.Icon;

		protected override void OnModelChanged()
		{
			base.OnModelChanged();
			eventName.Text = model.TranslationId;
			placeText.Text = model.Place.ToString();
		}
	}
}
