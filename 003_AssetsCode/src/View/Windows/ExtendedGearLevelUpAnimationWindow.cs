/*
 * Shows a message when a piece of extended gear levels up. Setup makes the window visible and
 * fills in the fishery name and card and the new level. It shows how much the probability and
 * damage bonuses grew from the previous upgrade to the current one, and picks the perk info layout
 * from the perk slot state. Clicks on the blende button are forwarded to listeners through the
 * blendeClicked event.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using System;
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Windows
{
    public class ExtendedGearLevelUpAnimationWindow : Gui.Window, ISetupable<ExtendedGearLevelUpMessage>
    {
        public event Action blendeClicked;

        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;

        [SerializeField]
        private ButtonInjector blende;

        [SerializeField]
        private LockitTextContent fisheryName;

        [SerializeField]
        private FisheryCardElementInjector cardElement;

        [SerializeField]
        private TextContent chanceValue;

        [SerializeField]
        private TextContent timeValue;

        [SerializeField]
        private TextContent levelText;

        [SerializeField]
        private TextContent weightText;

        [SerializeField]
        private ExtendedGearUpgradePerkInfoStateSwitch perkTypeStateSwitch;

        protected override void Awake()
        {
            base.Awake();
            blende.clicked += OnBlendeClicked;
        }

        public void Setup(ExtendedGearLevelUpMessage model)
        {            
            visibilityStateSwitch.Visible = true;
            fisheryName.Text = model.ExtendedGear.Fishery.TranslationId;
            cardElement.Component.Setup(model.ExtendedGear.Fishery);
            levelText.Text = Lockit.GetLockit("gearLevelUpText", model.Level.ToString());

            // Reads the upgrade just before the current one, so CurrentUpgradeIndex must be at
            // least 1 or this index goes out of range.
            var previousUpgrade = model.ExtendedGear.Upgrades[model.ExtendedGear.CurrentUpgradeIndex - 1];
            // Shows only the increase, with one decimal place. For example, a current bonus of 7.5
            // and a previous bonus of 5 shows 2.5.
            chanceValue.Text = Lockit.GetLockit("gearLevelUpProbability", (model.ExtendedGear.CurrentUpgrade.ProbabilityBonus - previousUpgrade.ProbabilityBonus).ToString("F1"));
            timeValue.Text = Lockit.GetLockit("gearLevelUpTime", (model.ExtendedGear.CurrentUpgrade.DamageBonus - previousUpgrade.DamageBonus).ToString("F1"));
            weightText.Text = Lockit.GetLockit("gearLevelUpWeight", 1);
            // EMPTY and FULL perk slots use the fish-perk layout, and every other state uses the
            // basic one.
            if(model.Perk.State == ExtendedGearPerkSlotState.EMPTY || model.Perk.State == ExtendedGearPerkSlotState.FULL)
            {
                perkTypeStateSwitch.Switch(ExtendedGearUpgradePerkInfoStateSwitch.State.FISH_PERK);
            }
            else
            {
                perkTypeStateSwitch.Switch(ExtendedGearUpgradePerkInfoStateSwitch.State.BASIC);
            }
        }

        void OnBlendeClicked()
        {
            // Does nothing when no listener is subscribed.
            if(blendeClicked != null)
            {
                blendeClicked();
            }
        }
    }
}
