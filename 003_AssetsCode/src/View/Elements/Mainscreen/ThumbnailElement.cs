/*
 * Thumbnail view whose three Setup overloads each fill a different slot: a fish or a lure sets the
 * main sprite from the lure's fish icon, a lure also tints the frame by rarity, and a bare bundle
 * entry sets only the quest icon. No overload clears a slot that another call has set.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {

    public class ThumbnailElement : MonoBehaviour {

        [SerializeField]
        private AssetBundleSpriteQuadContent sprite;
        [SerializeField]
        private global::Dallato.SpriteQuadContent frame;
        [SerializeField]
        private AssetBundleSpriteQuadContent questIcon;


        public void Setup(FishContentModel fish) {
            sprite.AssetBundleEntryModel = fish.Lure.FishIcon;
        }

        public void Setup(LureModel lure) {
            sprite.AssetBundleEntryModel = lure.FishIcon;
            frame.Color = lure.Rarity.GetLureRarityColor(); 
        }

        public void Setup(AssetBundleEntryModel model) {
            this.questIcon.AssetBundleEntryModel = model;
        }
    }
}
