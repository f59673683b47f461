using Assets.Code.Gui;
using Assets.Code.Model.Events.ShortEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>
	/// The reward of a range of short event ranking places: the range and the reward's pack
	/// elements. Pack slots beyond the reward's elements are hidden.
	/// </summary>
	public class ShortEventRankingRewardElement : SetupableElement<ShortEventRankingRewardModel>
	{
		[SerializeField]
		private TextContent placeText;
		[SerializeField]
		private PackElement[] packElements;
		[SerializeField]
		private PackLayout packElementsLayout;

		protected override void OnModelChanged()
		{
			placeText.Text = model.MinPlace == model.MaxPlace
				? model.MinPlace + "."
				: model.MinPlace + "-" + model.MaxPlace + ".";

			var elements = model.Reward.CurrentPack.PackElementModels;
			for (int i = 0; i < packElements.Length; i++)
			{
				bool shown = i < elements.Count;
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
