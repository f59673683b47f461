/*
 * Fills one page of the gear window for a gear and fishery pair. Setup stores both models first,
 * because each private Setup step reads them from the fields. It also passes count and index to
 * the swipe navigation and switches the fishery between available and locked. The upgrade button
 * click is re-raised as gearUpgrade.
 */
using System;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.Tools;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements {
    public class GearPanel : MonoBehaviour {

        [SerializeField] private AssetBundleSpriteQuadContent fisheryIcon;
        [SerializeField] private Dallato.LockitTextContent fisheryNameText;
        [SerializeField] private AssetBundleSpriteQuadContent rodIcon;
        [SerializeField] private Dallato.LockitTextContent rodNameText;
        [SerializeField] private ProgressBar progressBar;
        [SerializeField] private Dallato.TextContent maxWeightText;
        [SerializeField] private Dallato.TextContent maxSpeedText;
        [SerializeField] private PremiumGearStateSwitch premiumStateSwitch;
        [SerializeField] private PriceButtonInjector upgradeGearButton;
        [SerializeField] private SwipeNavigation swipeNavitation;
        [SerializeField] private GearWindowFisheryAvailableStateSwitch fisheryAvailableStateSwitch;

        [SerializeField] private Dallato.TextContent currentUpgradeNumberText;
        [SerializeField] private Dallato.TextContent nextUpgradeNumberText;
        [SerializeField] private GearMaxLevelStateSwitch maxLevelStateSwitch;
        [SerializeField] private Dallato.TextContent lockedText;
        [SerializeField] private string lockedTextTranslationId;
        [SerializeField] private Dallato.TextContent proGearText;
        [SerializeField] private string proGearTextTranslationId;

        private GearModel gearModel;
        private FisheryModel fisheryModel;

        public event Action gearUpgrade;

        private void Awake() {
            upgradeGearButton.clicked += OnGearUpgradeButtonClicked;
        }

        /// <summary>
        /// modelCount and modelIndex are used only by the swipe navigation.
        /// </summary>
        public void Setup(GearModel gearModel, FisheryModel fisheryModel, int modelCount, int modelIndex) {
            this.gearModel = gearModel;
            this.fisheryModel = fisheryModel;

            SetupIcons();
            SetupNames();
            SetupProgress();
            SetupBonus();
            SetupPremiumStateSwitch();
            swipeNavitation.Setup(modelCount, modelIndex);
            
            fisheryAvailableStateSwitch.Switch(fisheryModel.IsUnlocked ? GearWindowFisheryAvailableStateSwitch.State.AVAILABLE : GearWindowFisheryAvailableStateSwitch.State.LOCKED);
        }

        private void SetupIcons() {
            rodIcon.AssetBundleEntryModel = gearModel.LargeIcon;
            fisheryIcon.AssetBundleEntryModel = fisheryModel.SmallIcon;
        }

        private void SetupNames() {
            rodNameText.Text = gearModel.TranslationId;
            fisheryNameText.Text = fisheryModel.TranslationId;
            // Both texts are built by Lockit from inspector translation ids, with the fishery's
            // MinimalLevel and the gear's PremiumProfficiencyMultiplier passed as arguments.
            lockedText.Text = Lockit.GetLockit(lockedTextTranslationId, fisheryModel.MinimalLevel);
            proGearText.Text = Lockit.GetLockit(proGearTextTranslationId, gearModel.PremiumProfficiencyMultiplier);
        }

        /// <summary>
        /// The bar spans the current upgrade's threshold to the next one's. For example, with
        /// thresholds 100 and 250 and 180 points, the bar sits between 100 and 250 at 180.
        /// </summary>
        private void SetupProgress() {
            progressBar.MinValue = gearModel.CurrentUpgrade.ProfficiencyNeeded;
            progressBar.MaxValue = gearModel.NextUpgrade.ProfficiencyNeeded;
            progressBar.CurrentValue = gearModel.ProfficencyPoints;

            // Indexes are zero-based, so index 0 is shown as "1".
            currentUpgradeNumberText.Text = (gearModel.CurrentUpgradeIndex + 1).ToString();
            nextUpgradeNumberText.Text = (gearModel.NextUpgradeIndex + 1).ToString();
            // FULL is chosen once the points reach the next threshold; with a max of 250, 250
            // points gives FULL and 249 gives NORMAL.
            maxLevelStateSwitch.Switch(progressBar.CurrentValue >= progressBar.MaxValue ? GearMaxLevelStateSwitch.State.FULL : GearMaxLevelStateSwitch.State.NORMAL);
        }

        private void SetupBonus() {
            // ProbabilityBonus goes to maxWeightText and DamageBonus to maxSpeedText, each with
            // "%" appended as is; 15 becomes "15%".
            maxWeightText.Text = gearModel.CurrentUpgrade.ProbabilityBonus + "%";
            maxSpeedText.Text = gearModel.CurrentUpgrade.DamageBonus + "%";
        }

        /// <summary>
        /// Premium gear only switches state. Only regular gear sets the upgrade button price from
        /// PremiumUpgradePrice.DefaultPrice.
        /// </summary>
        private void SetupPremiumStateSwitch() {
            if (gearModel.IsPremium) {
                premiumStateSwitch.Switch(PremiumGearStateSwitch.State.PREMIUM);
            } else {
                premiumStateSwitch.Switch(PremiumGearStateSwitch.State.REGULAR);
                upgradeGearButton.Setup(gearModel.PremiumUpgradePrice.DefaultPrice);
            }
        }

        private void OnGearUpgradeButtonClicked() {
            if (gearUpgrade != null) {
                gearUpgrade();
            }
        }
    }
}
