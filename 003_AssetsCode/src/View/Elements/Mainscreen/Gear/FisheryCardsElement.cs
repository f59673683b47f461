using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    /// <summary>
    /// The fishery's license card: the fishery's name and picture, shown as the regular or the
    /// premium license. Premium shows when the card is set up as premium or when forced.
    /// </summary>
    public class FisheryCardsElement : MonoBehaviour
    {
        [SerializeField]
        private LockitTextContent fisheryName;
        [SerializeField]
        private AssetBundleSpriteQuadContent fisheryIcon;
        [SerializeField]
        private ToggleStateSwitch premiumSwitch;

        private bool premium;
        private bool forcePremium;

        public void Setup(FisheryModel fishery, bool premium)
        {
            this.premium = premium;
            fisheryName.Text = fishery.TranslationId;
            fisheryIcon.AssetBundleEntryModel = fishery.LargeIcon;
            UpdatePremium();
        }

        public void ForcePremium(bool forcePremium)
        {
            this.forcePremium = forcePremium;
            UpdatePremium();
        }

        private void UpdatePremium()
        {
            premiumSwitch.Switch(premium || forcePremium);
        }
    }
}
