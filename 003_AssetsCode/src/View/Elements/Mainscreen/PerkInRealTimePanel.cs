/*
 * Shows one opponent bonus: its icon, tint and value text. The text is hidden when the model
 * reports no value. Each model change makes the panel visible, and Hide turns it off.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Duels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class PerkInRealTimePanel : SetupableElement<OpponentFishingAction.BonusModel>
	{
		[SerializeField] private AssetBundleSpriteQuadContent icon;
		[SerializeField] private TextContent valueText;
		[SerializeField] private ElementVisibilityStateSwitch visibilityStateSwitch;

		protected override void OnModelChanged()
		{
			icon.AssetBundleEntryModel = model.Icon;
			valueText.Text = model.Value;
			valueText.gameObject.SetActive(model.ValueExist);
			visibilityStateSwitch.Visible = true;
			icon.Color = model.Color;
		}

		public void Hide()
		{
			visibilityStateSwitch.Visible = false;
		}
	}
}
