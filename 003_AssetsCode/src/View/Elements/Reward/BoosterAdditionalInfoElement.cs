/*
 * Shows a pack icon and the lower bound of an amount, prefixed by a serialized string. For
 * example, prefix "x" with Min 3 displays "x3".
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Utils;
using Dallato;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Reward
{
	public class BoosterAdditionalInfoElement : SetupableElement<PackAmountElementContentModel>
	{
		[SerializeField] private AssetBundleSpriteQuadContent	icon;
		[SerializeField] private TextContent					textContent;
		[SerializeField] private string							prefix = "";

		protected override void OnModelChanged()
		{
			base.OnModelChanged();
			
			icon.AssetBundleEntryModel						= model.Pack.PackIcon;
			// Only Min is displayed, even when the amount spans a range.
			SetupAmount(model.Amount.Min);
		}

		private void SetupAmount(float amount)
		{
			textContent.Text = prefix + amount.ToString();
		}
	}
}
