/*
 * Shows how many lures of one rarity a booster holds, with an icon derived from that rarity, and
 * hides itself when the amount is zero or less.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Reward;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
    public class BoosterRarityElement : SetupableElement<RarityAmountModel>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private TextContent countText;

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            if (model.Amount > 0)
            {
                // Reactivation is needed because a previous model with no lures of this rarity
                // deactivated the object.
                this.gameObject.SetActive(true);
                countText.Text = model.Amount.ToString();
                // The icon is built from the rarity through
                // PackElementsContentModel.CreateLureRewardIcon, not read from the model.
                icon.AssetBundleEntryModel = PackElementsContentModel.CreateLureRewardIcon(model.Rarity);
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
    }
}
