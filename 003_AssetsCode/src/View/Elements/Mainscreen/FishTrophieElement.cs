/*
 * Shows one slot of the fish collection. Setup hides the whole object for a null entry. Otherwise
 * it shows the large icon, switches the trophy between active and inactive by IsVisible, and fills
 * the name, stars and icon button.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// Element that shows information about a fish in the collection.
    /// </summary>
    public class FishTrophieElement : MonoBehaviour
    {
        /// <summary>
        /// Translation id shown in place of the fish name while the fish is not visible.
        /// </summary>
        private const string HIDDEN_FISH_TRANSLATION_ID = "hidden_fish";

        [SerializeField]
        private FishCollectionTrophieStateSwitch fishCollectionTrophieStateSwitch;
        [SerializeField]
        private LockitTextContent fishNameText;
        [SerializeField]
        private LureStarsPanel starsPanel;
        [SerializeField]
        private AssetBundleSpriteQuadContent fishIconAssetBundle;
        [SerializeField]
        private FishElement fishIconButton;

        /// <summary>
        /// Setup element
        /// </summary>
        public void Setup(FishInCollectionModel fishModel)
        {
            if (fishModel == null)
            {
                gameObject.SetActive(false);
                return;
            }
            // The slot is reactivated explicitly because an earlier null setup may have disabled
            // it.
            gameObject.SetActive(true);
            fishIconAssetBundle.AssetBundleEntryModel = fishModel.Fish.LargeIcon;
            fishCollectionTrophieStateSwitch.Switch(fishModel.IsVisible
                ? FishCollectionTrophieStateSwitch.State.ACTIVE
                : FishCollectionTrophieStateSwitch.State.INACTIVE);
            fishNameText.Text = fishModel.IsVisible ? fishModel.Fish.TranslationId : HIDDEN_FISH_TRANSLATION_ID;
            // The icon, stars and button are filled from the real fish even when it is hidden;
            // only the state switch and the name label change.
            starsPanel.Setup(fishModel.FishSizeIntValue);
            fishIconButton.Setup(fishModel.Fish);
        }
    }
}
