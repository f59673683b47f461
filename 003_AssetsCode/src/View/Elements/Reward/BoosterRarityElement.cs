/*
 * Shows how many lures of one rarity a reward holds, with an icon built from that rarity. It hides
 * its game object when the amount is zero or less.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Reward
{
	public class BoosterRarityElement : SetupableElement<RarityAmountModel>
	{
		[SerializeField] private AssetBundleSpriteQuadContent icon;
		[SerializeField] private TextContent countText;

		protected override void OnModelChanged()
		{
			base.OnModelChanged();

			if (model.Amount > 0)
			{
				gameObject.SetActive(true);

				countText.Text = model.Amount.ToString();
				// The icon model is created anew from the rarity on each model change.
				icon.AssetBundleEntryModel = PackElementsContentModel.CreateLureRewardIcon(model.Rarity);
			}
			else
			{
				gameObject.SetActive(false);
			}
		}
	}
}
