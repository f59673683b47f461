/*
 * Shows one piece of extended gear for one fishery in a panel: its fishery icon, its proficiency
 * progress toward the next upgrade, its current bonuses, whether it is premium, the fishery cards
 * and whether the fishery is unlocked. Setup stores both models first and then runs each helper in
 * turn, because every helper reads those two fields. The upgrade button is wired once in Awake, so
 * a click on it invokes gearUpgrade, which other code can subscribe to.
 */
using UnityEngine;
using Assets.Code.Gui;
using Assets.Code.Model;
using Dallato;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;

public class ExtendedGearPanel : MonoBehaviour
{
    [SerializeField]
    private AssetBundleSpriteQuadContent fisheryIcon;
    [SerializeField]
    private ProgressBar progressBar;
    [SerializeField]
    private GearLicenceBonusElement probabilityBonus;
    [SerializeField]
    private GearLicenceBonusElement speedBonus;
    [SerializeField]
    private PremiumExtendedGearStateSwitch premiumStateSwitch;
    [SerializeField]
    private Button upgradeExtendedGearButton;
    [SerializeField]
    private ExtendedGearWindowFisheryAvailableStateSwitch fisheryAvailableStateSwitch;
    [SerializeField]
    private TextContent levelInfoText;
    [SerializeField]
    private ExtendedGearMaxLevelStateSwitch maxLevelStateSwitch;
    [SerializeField]
    private string levelInfoTranslationId = "clubCardLevelInfo";
    [SerializeField]
    private string lockedTextTranslationId;
    [SerializeField]
    private TextContent proExtendedGearText;
    [SerializeField]
    private FisheryCardElementInjector frontFisheryCard;
    [SerializeField]
    private FisheryCardElementInjector backFisheryCard;
	
	/// <summary>
	/// Set by Setup and read by every Setup helper, so the helpers must not run before Setup has
	/// assigned them.
	/// </summary>
	private ExtendedGearModel gearModel;
    private FisheryModel fisheryModel;
    public OrderedDelegate gearUpgrade = new OrderedDelegate();

    private void Awake()
    {
        if (upgradeExtendedGearButton != null)
        {
            // Only wired when the button is assigned in the inspector; without it gearUpgrade is
            // never invoked from this panel.
            upgradeExtendedGearButton.clicked += this.gearUpgrade;
        }
    }
    public void Setup(ExtendedGearModel gearModel, FisheryModel fisheryModel, int modelCount, int modelIndex)
    {
        this.gearModel = gearModel;
        this.fisheryModel = fisheryModel;

        SetupIcons();
        SetupNames();
        SetupProgress();
        SetupBonus();
        SetupPremiumStateSwitch();
        SetupFisheryCards();

        fisheryAvailableStateSwitch.Switch((fisheryModel.IsUnlocked) ? ExtendedGearWindowFisheryAvailableStateSwitch.State.FISHERY_AVAILABLE : ExtendedGearWindowFisheryAvailableStateSwitch.State.FISHERY_UNAVAILABLE);
    }

    private void SetupIcons()
    {
        fisheryIcon.AssetBundleEntryModel = fisheryModel.SmallIcon;
    }
    private void SetupNames()
    {
    }
    private void SetupProgress()
    {
        // The bar spans from the proficiency needed for the current upgrade to the proficiency
        // needed for the next one. For example, 100 and 250 with 180 points put the bar a little
        // over half full.
        progressBar.MinValue = gearModel.CurrentUpgrade.ProficiencyNeeded;
        progressBar.MaxValue = gearModel.NextUpgrade.ProficiencyNeeded;
        progressBar.CurrentValue = gearModel.ProficiencyPoints;
        // The upgrade index is zero-based, so index 0 is shown as level 1 after the translated
        // label.
        levelInfoText.Text = Lockit.GetLockit(levelInfoTranslationId) + " " + (gearModel.CurrentUpgradeIndex + 1).ToString();
        // Only a value below the bar maximum counts as not maxed, so reaching or passing the next
        // threshold switches to the MAX state.
        maxLevelStateSwitch.Switch((progressBar.CurrentValue < progressBar.MaxValue) ? ExtendedGearMaxLevelStateSwitch.State.NOT_MAX : ExtendedGearMaxLevelStateSwitch.State.MAX);
    }
    private void SetupBonus()
    {
        // Both amounts come from the current upgrade, not the next one.
        probabilityBonus.SetAmount(gearModel.CurrentUpgrade.ProbabilityBonus);
        speedBonus.SetAmount(gearModel.CurrentUpgrade.DamageBonus);
    }
    private void SetupPremiumStateSwitch()
    {
        if (gearModel.IsPremium)
        {
            premiumStateSwitch.Switch(PremiumExtendedGearStateSwitch.State.PREMIUM);
        }
        else
        {
            premiumStateSwitch.Switch(PremiumExtendedGearStateSwitch.State.REGULAR);
        }
    }
    private void SetupFisheryCards()
    {
        // Front and back cards both get the same fishery model.
        this.frontFisheryCard.Component.Setup(fisheryModel);
        this.backFisheryCard.Component.Setup(fisheryModel);
    }
}
