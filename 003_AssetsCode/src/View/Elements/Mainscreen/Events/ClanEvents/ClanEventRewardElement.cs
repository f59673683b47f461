using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Events.ClanEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>
	/// The reward of one place of a clan event league: the place, the league's name and icon and
	/// the reward's pack elements. Pack slots beyond the reward's elements are hidden.
	/// </summary>
	public class ClanEventRewardElement : SetupableElement<ClanEventRewardForPlaceInLeagueContentModel>
	{
		[SerializeField]
		private TextContent placeText;
		[SerializeField]
		private LockitTextContent leagueName;
		[SerializeField]
		private AssetBundleSpriteQuadContent leagueIcon;
		[SerializeField]
		private PackElement[] packElements;
		[SerializeField]
		private PackLayout packElementsLayout;

		protected override void OnModelChanged()
		{
			placeText.Text = model.Place + ".";
			leagueName.Text = model.League.Name;
			leagueIcon.AssetBundleEntryModel = model.League.Icon;

			// A place the league gives no reward for shows no pack elements.
			var elements = model.Reward?.CurrentPack.PackElementModels;
			for (int i = 0; i < packElements.Length; i++)
			{
				bool shown = elements != null && i < elements.Count;
				packElements[i].gameObject.SetActive(shown);
				if (shown)
				{
					packElements[i].Setup(elements[i]);
				}
			}
			packElementsLayout.Revalidate();
		}
	}
}
