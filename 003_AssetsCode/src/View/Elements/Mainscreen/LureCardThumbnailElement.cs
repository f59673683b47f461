/*
 * Fills a lure thumbnail from its content model: the asset-bundle icon is set to the fish icon,
 * and the frame takes the rarity colour.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class LureCardThumbnailElement : SetupableElement<LureContentModel>
    {

        [SerializeField] private AssetBundleSpriteQuadContent icon;
        [SerializeField] private SpriteQuadContent frame;

        public void Init()
        {
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();

            icon.AssetBundleEntryModel = model.FishIcon;
            frame.Color = Static.GetLureRarityColor(model.Rarity);
        }
    }
}
