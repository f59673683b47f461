using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Events.ShortEvents;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>
	/// A threshold's mark on a short event's progress bar: its icon in its colour and the points
	/// it needs.
	/// </summary>
	public class ShortEventInfoThresholdIconElement : SetupableElement<ShortEventThresholdContentModel>
	{
		[SerializeField]
		private AssetBundleSpriteQuadContent icon;
		[SerializeField]
		private TextContent goalText;

		protected override void OnModelChanged()
		{
			icon.AssetBundleEntryModel = model.Icon;
			icon.Color = model.Color;
			goalText.Text = model.Goal.ToString();
		}
	}
}
