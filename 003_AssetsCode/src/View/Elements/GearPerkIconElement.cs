/*
 * Shows a gear perk as an icon, with an optional fish image and tooltip. OnModelChanged sets the
 * fish switch first, then the type or rarity icon and fish sprite only when the model has a perk,
 * and finally hands the model, even null, to the tooltip. fishStateSwitch, fishIcon and tooltip
 * are null-checked there.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements {
    public class GearPerkIconElement : SetupableElement<BasePerkModel> {

        [SerializeField] private AssetBundleSpriteQuadContent fishIcon;
        [SerializeField] private GearPerkIconStateSwitch iconStateSwitch;
        [SerializeField] private GearPerkTooltipInjector tooltip;
        [SerializeField] private PerkFishIconStateSwitch fishStateSwitch;
        
        private bool showFishIcon;

        public void SuppressTooltipMask() {
            Dallato.MaskedContent.SuppressMaskRecursive(tooltip.gameObject);
        }

        /// <summary>
        /// Read only in OnModelChanged, so call this before the model is set for the flag to take
        /// effect.
        /// </summary>
        public void SetupShowFishIcon(bool showFishIcon) {
            this.showFishIcon = showFishIcon;
        }

        protected override void OnModelChanged() {
            SetupFishStateSwitch();
            
            // When there is no perk, the icon switch and fish sprite keep their previous values;
            // only the fish switch, through SetupFishStateSwitch, reflects the empty state.
            if (model != null && model.HasPerk) {              
                SetupIconStateSwitch();
                
                if (model.PerkModel.Type == GearPerkType.FISH && fishIcon != null) {
                    // Only FISH perks set a sprite; for other types the previous sprite stays
                    // assigned.
                    fishIcon.AssetBundleEntryModel = model.PerkModel.Fish.Lure.FishIcon;
                }
            }

            if (tooltip != null) {
                tooltip.Component.Setup(model);
            }
        }

        /// <summary>
        /// NO_PERK applies when the model or PerkModel is null. The fish image needs both
        /// showFishIcon and a FISH perk; otherwise the perk icon is shown.
        /// </summary>
        private void SetupFishStateSwitch() {
            if (fishStateSwitch != null) {
                if (model == null || model.PerkModel == null) {
                    fishStateSwitch.Switch(PerkFishIconStateSwitch.State.NO_PERK);
                } else {
                    if (showFishIcon && model.PerkModel.Type == GearPerkType.FISH) {
                        fishStateSwitch.Switch(PerkFishIconStateSwitch.State.FISH_IMAGE);
                    } else {
                        fishStateSwitch.Switch(PerkFishIconStateSwitch.State.PERK_ICON);
                    }
                }
            }
        }

        /// <summary>
        /// Championship and duel are checked first, so those perks never read Fish. Any other type
        /// is judged by fish rarity, and a rarity not listed falls back to NO_PERK.
        /// </summary>
        private void SetupIconStateSwitch() {
            if (model.PerkModel.Type == GearPerkType.IN_CHAMPIONSHIP) {
                iconStateSwitch.Switch(GearPerkIconStateSwitch.State.CHAMPIONSHIP);
            
            } else if (model.PerkModel.Type == GearPerkType.IN_DUEL) {
                iconStateSwitch.Switch(GearPerkIconStateSwitch.State.DUEL);
            
            } else if (model.PerkModel.Fish.Rarity == FishRarity.COMMON) {
                iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_COMMON);
            
            } else if (model.PerkModel.Fish.Rarity == FishRarity.RARE) {
                iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_RARE);
            
            } else if (model.PerkModel.Fish.Rarity == FishRarity.EPIC) {
                iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_EPIC);
            
            } else if (model.PerkModel.Fish.Rarity == FishRarity.LEGENDARY) {
                iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_LEGENDARY);

            } else if (model.PerkModel.Fish.Rarity == FishRarity.SPECIAL) {
                iconStateSwitch.Switch(GearPerkIconStateSwitch.State.SPECIAL);

            } else if (model.PerkModel.Fish.Rarity == FishRarity.MYTHICAL) {
                iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_MYTHICAL);
            } else {
                iconStateSwitch.Switch(GearPerkIconStateSwitch.State.NO_PERK);
            }
        }
        
        public void ShowTooltip() {
            tooltip.Component.Show();
        }

        public void HideTooltip() {
            tooltip.Component.Hide();
        }
    }
}
