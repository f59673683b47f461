/*
 * Renders one perk model into an optional icon, an effects view, a name text, a tooltip and a
 * rarity frame, all refreshed together in OnModelChanged. Tapping shows the tooltip, but only when
 * the model holds a perk. SetBlocked passes a blocked flag to the gesture handler options of this
 * GameObject.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content;
using Assets.Code.Model.Equipement;

using Dallato;
using Dallato.Input.Events;

using UnityEngine;
using Assets.Code.Enums;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ExtendedGearPerkSlotElement : SetupableElement<BasePerkModel>
    {
        [SerializeField]
        private ExtendedGearPerkIconElement icon;
        [SerializeField]
        private ExtendedGearPerkEffectsElement effects;
        [SerializeField]
        private ExtendedGearPerkTooltipInjector tooltip;
        [SerializeField]
        private LockitTextContent perkNameText;
        [SerializeField]
        private RarityStateSwitch rarityStateSwitch;
		
        virtual protected void Awake()
        {
            // The tap handler is registered only when a tooltip is assigned, so OnClicked can use
            // tooltip without its own check.
            if (tooltip != null) {
                Util.GetGestureHandlers( gameObject ).tap.Add( OnClicked );
            }
        }

        public void SetBlocked( bool blocked )
        {
            Util.GetGestureHandlers( gameObject ).Options.SetBlocked( blocked );
        }
        
        override protected void OnModelChanged()
        {
            SetupIcon();
            SetupEffects();
            SetupName();
            SetupTooltip();
            SetupRarityStateSwitch();
        }

        private void SetupIcon()
        {
            if (icon != null) {
                icon.Setup(model);
            }
        }

        private void SetupEffects()
        {
            // Unlike the other parts, effects has no null check, so every instance of this
            // component needs it assigned.
            effects.Setup(model);
        }

        private void SetupName()
        {
            if( perkNameText != null ) {
                if( model != null && model.HasPerk ) {
                    perkNameText.Text = model.PerkModel.TranslationId;
                }
                else {
                    // With no perk, the text gets this fixed id in place of the perk's
                    // TranslationId.
                    perkNameText.Text = "noPerkName";
                }
            }
        }

        private void SetupTooltip()
        {
            if( tooltip != null ) {
                tooltip.Component.Setup(model);
                // The tooltip is reloaded and hidden on every model change, so it appears again
                // only after a tap.
                tooltip.Component.Hide();
            }
        }

        /// <summary>
        /// Perk type is checked before fish rarity: championship and duel perks get their own
        /// frames, and only the remaining perks read Fish.Rarity. A rarity that matches none of the
        /// listed values leaves the switch in its previous state.
        /// </summary>
        private void SetupRarityStateSwitch()
        {   
            if( rarityStateSwitch == null ) { return; }

            if( model == null || !model.HasPerk ) {
                rarityStateSwitch.Switch( RarityStateSwitch.State.BASIC );
                return;
            }

            var content = model.PerkModel;
            if( content.Type == ExtendedGearPerkType.IN_CHAMPIONSHIP ) {
                rarityStateSwitch.Switch( RarityStateSwitch.State.CHAMPIONSHIP );
            }
            else if( content.Type == ExtendedGearPerkType.IN_DUEL ) {
                rarityStateSwitch.Switch( RarityStateSwitch.State.DUEL );
            }
            else if( content.Fish.Rarity == FishRarity.COMMON ) {
                rarityStateSwitch.Switch( RarityStateSwitch.State.COMMON );
            }
            else if( content.Fish.Rarity == FishRarity.RARE ) {
                rarityStateSwitch.Switch( RarityStateSwitch.State.RARE );
            }
            else if( content.Fish.Rarity == FishRarity.EPIC) {
                rarityStateSwitch.Switch( RarityStateSwitch.State.EPIC );
            }
            else if( content.Fish.Rarity == FishRarity.MYTHICAL) {
                rarityStateSwitch.Switch( RarityStateSwitch.State.MYTHICAL );
            }
            else if( content.Fish.Rarity == FishRarity.LEGENDARY ) {
                rarityStateSwitch.Switch( RarityStateSwitch.State.LEGENDARY );
            }
            else if( content.Fish.Rarity == FishRarity.SPECIAL ) {
                rarityStateSwitch.Switch( RarityStateSwitch.State.SPECIAL );
            }
        }

        private bool OnClicked( TapInfo ti )
        {
            // Without a perk, a tap does nothing but still returns false.
            if( model != null && model.HasPerk ) {
                tooltip.Component.Show();
            }
            return false;
        }
    }
}
