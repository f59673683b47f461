/*
 * Window announcing a gear level-up. Setup fills it from a GearLevelUpMessage: fishery name, large
 * icon, new level and the bonus gains over the previous upgrade. It also picks which perk info
 * state to show. Clicking the blende fades the window out and closes it after a short delay.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using Dallato.Extensions.ElementExtensions;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class GearLevelUpAnimationWindow : Window, ISetupable<GearLevelUpMessage>
	{
		[SerializeField]
		private ElementVisibilityStateSwitch visibilityStateSwitch;
        [SerializeField]
		private ButtonInjector blende;												
		[SerializeField]
		private LockitTextContent fisheryName;										
		[SerializeField]
		private AssetBundleSpriteQuadContent gearIcon;
		[SerializeField]
		private TextContent chanceValue;
		[SerializeField]
		private TextContent timeValue;
		[SerializeField]
		private TextContent levelText;
		[SerializeField]
		private TextContent weightText;
        [SerializeField]
		private GearUpgradePerkInfoStateSwitch perkTypeStateSwitch;

		private bool isHidden = false;

		protected override void Awake ()
		{
			base.Awake ();
			blende.clicked += Hide;
		}

		public void Setup(GearLevelUpMessage model)
		{
			visibilityStateSwitch.Visible = true;

			fisheryName.Text = model.Gear.Fishery.TranslationId;
			gearIcon.AssetBundleEntryModel = model.Gear.LargeIcon;
            
			levelText.Text = Lockit.GetLockit("gearLevelUpText", model.Level.ToString());

			// Needs CurrentUpgradeIndex of at least 1, because the previous upgrade is read at
			// index minus one. Gains are the new bonus minus the old one, shown to one decimal:
			// 3.5 minus 2 displays 1.5.
			var oldUpgrade = model.Gear.Upgrades[model.Gear.CurrentUpgradeIndex - 1];
			chanceValue.Text = Lockit.GetLockit ("gearLevelUpProbability", (model.Gear.CurrentUpgrade.ProbabilityBonus - oldUpgrade.ProbabilityBonus).ToString("F1"));
			timeValue.Text = Lockit.GetLockit ("gearLevelUpTime", (model.Gear.CurrentUpgrade.DamageBonus - oldUpgrade.DamageBonus).ToString("F1"));
            // The weight text is always filled with the value 1.
            weightText.Text = Lockit.GetLockit("gearLevelUpWeight", 1);

            // Perk type info is shown only for slots in the EMPTY or FULL state, and any other
            // state shows BASIC. A perk type outside the three cases leaves the switch unchanged.
            if (model.Perk.State == GearPerkSlotState.EMPTY || model.Perk.State == GearPerkSlotState.FULL)
            {
                switch (model.Perk.Upgrade.PerkType)
                {
                    case GearPerkType.FISH:
                        perkTypeStateSwitch.Switch(GearUpgradePerkInfoStateSwitch.State.FISH_PERK);
                        break;
                    case GearPerkType.IN_CHAMPIONSHIP:
                        perkTypeStateSwitch.Switch(GearUpgradePerkInfoStateSwitch.State.CHAMPIONSHIP_PERK);
                        break;
                    case GearPerkType.IN_DUEL:
                        perkTypeStateSwitch.Switch(GearUpgradePerkInfoStateSwitch.State.DUEL_PERK);
                        break;
                }

            }
            else
            {
                perkTypeStateSwitch.Switch(GearUpgradePerkInfoStateSwitch.State.BASIC);
            }
        }

		private void Hide()
		{
			// isHidden makes Hide act only once, so repeated clicks do not queue extra close
			// tasks. The close runs after a delay of 0.2 once the window starts hiding.
			if(!isHidden)
			{
				isHidden = true;
				visibilityStateSwitch.Visible = false;
				Timer.AddTask(OnCloseButtonClicked, 0.2f, false);
			}
		}
	}
}
