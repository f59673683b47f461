using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    /// <summary>
    /// One fishery card: the fishery's name and picture, regular or premium as its gear is. The
    /// injector picks the face: the profile side or the gear side.
    /// </summary>
    public class FisheryCardElement : MonoBehaviour
    {
        [SerializeField]
        private LockitTextContent fisheryName;
        [SerializeField]
        private AssetBundleSpriteQuadContent fisheryIcon;
        [SerializeField]
        private ToggleStateSwitch premiumSwitch;
        [SerializeField]
        private ToggleStateSwitch profileSideSwitch;

        private bool isProfileSide;

        public bool IsProfileSide
        {
            get { return isProfileSide; }
            set
            {
                isProfileSide = value;
                if (profileSideSwitch != null) profileSideSwitch.Switch(value);
            }
        }

        public void Setup(FisheryModel fishery)
        {
            if (fisheryName != null) fisheryName.Text = fishery.TranslationId;
            if (fisheryIcon != null) fisheryIcon.AssetBundleEntryModel = fishery.LargeIcon;
            if (premiumSwitch != null) premiumSwitch.Switch(fishery.ExtendedGearModel != null && fishery.ExtendedGearModel.IsPremium);
        }
    }
}
