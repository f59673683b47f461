/*
 * Shows a perk's icon, an optional lure thumbnail and an optional tooltip for a perk model. When
 * the model changes, the fish state switch is updated first, then the perk type or fish rarity
 * icon and the lure if a perk is present, and then the tooltip.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ExtendedGearPerkIconElement : SetupableElement<BasePerkModel>
    {
        [SerializeField]
        private LureCardThumbnailElementInjector lureIcon;
        [SerializeField]
        private ExtendedGearPerkIconStateSwitch iconStateSwitch;
        [SerializeField]
        private ExtendedGearPerkTooltipInjector tooltip;
        [SerializeField]
        private PerkFishIconStateSwitch fishStateSwitch;

        /// <summary>
        /// Read only when the model changes. SetupShowFishIcon does not redraw, so a new value
        /// shows on the next model change.
        /// </summary>
        private bool showFishIcon;

        /// <summary>
        /// Removes masking from the tooltip's whole object hierarchy.
        /// </summary>
        public void SuppressTooltipMask()
        {
            MaskedContent.SuppressMaskRecursive(tooltip.gameObject);
        }

        public void SetupShowFishIcon(bool showFishIcon)
        {
            this.showFishIcon = showFishIcon;
        }

        protected override void OnModelChanged()
        {
            // Runs first and handles a null model itself, so the fish switch updates even when
            // there is no perk.
            this.SetupFishStateSwitch();
			// Without a model or perk, the icon switch and the lure keep whatever they showed
			// before.
			if (model != null && model.HasPerk)
			{
				this.SetupIconStateSwitch();
				if (model.PerkModel.Type == ExtendedGearPerkType.FISH)
				{
					if (lureIcon != null)
					{
						this.lureIcon.Component.Setup(model.PerkModel.Fish.Lure);
					}
				}
			}
			// The tooltip receives the model even when it is null or has no perk.
			if (tooltip != null)
            {
                this.tooltip.Component.Setup(model);
            }
        }

        private void SetupFishStateSwitch()
        {
            if (fishStateSwitch != null)
            {
                // No model or no perk gives NO_PERK. The fish image appears only when it is
                // enabled and the perk is a fish perk. Every other case shows the perk icon.
                if (this.model == null || this.model.PerkModel == null)
                {
                    fishStateSwitch.Switch(PerkFishIconStateSwitch.State.NO_PERK);
                }
                else if(this.showFishIcon == true && this.model.PerkModel.Type == ExtendedGearPerkType.FISH)
                {
                    fishStateSwitch.Switch(PerkFishIconStateSwitch.State.FISH_IMAGE);
                }
                else
                {
                    fishStateSwitch.Switch(PerkFishIconStateSwitch.State.PERK_ICON);
                }
            }
        }

        private void SetupIconStateSwitch()
        {
            // Duel and championship are chosen by type. Every other type is classified by
            // Fish.Rarity, and a rarity not listed falls through to NO_PERK.
            if(model.PerkModel.Type == ExtendedGearPerkType.IN_DUEL)
            {
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.DUEL);
            }
            else if(model.PerkModel.Type == ExtendedGearPerkType.IN_CHAMPIONSHIP)
            {
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.CHAMPIONSHIP);
            }
            else if(model.PerkModel.Fish.Rarity == FishRarity.COMMON)
            {
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.FISH_COMMON);
            }
            else if(model.PerkModel.Fish.Rarity == FishRarity.RARE)
            {
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.FISH_RARE);
            }
            else if(model.PerkModel.Fish.Rarity == FishRarity.EPIC)
            {
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.FISH_EPIC);
            }
            else if(model.PerkModel.Fish.Rarity == FishRarity.LEGENDARY)
            {
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.FISH_LEGENDARY);
            }
            else if (model.PerkModel.Fish.Rarity == FishRarity.SPECIAL)
            {
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.SPECIAL);
            }
            else if (model.PerkModel.Fish.Rarity == FishRarity.MYTHICAL)
            {
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.FISH_MYTHICAL);
            }
            else
            {
                iconStateSwitch.Switch(ExtendedGearPerkIconStateSwitch.State.NO_PERK);
            }
        }

        public void ShowTooltip()
        {
            tooltip.Component.Show();
        }
        public void HideTooltip()
        {
            tooltip.Component.Hide();
        }
    }
}
