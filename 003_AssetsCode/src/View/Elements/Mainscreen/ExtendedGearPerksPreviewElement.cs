/*
 * Summarizes a list of perks as three per-type counters (fish, duel, championship) and a row of
 * icons, and reports taps to the enclosing Window. Setup stores the list, filters it once per perk
 * type to fill the counters, and then fills the icons in list order. The single-perk overload
 * wraps its argument in a one-item list and goes through the same path. The Window is looked up on
 * the first tap that has perks and is then cached.
 */
using System.Collections.Generic;
using System.Linq;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui;
using Assets.Code.Model.Equipement;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ExtendedGearPerksPreviewElement : MonoBehaviour
    {
        [SerializeField]
        private PackLayout packLayout;
        [SerializeField]
        private ExtendedGearPerkIconCounterElementInjector fishPerks;
        [SerializeField]
        private ExtendedGearPerkIconCounterElementInjector duelPerks;
        [SerializeField]
        private ExtendedGearPerkIconCounterElementInjector championshipPerks;
        [SerializeField]
        private ExtendedGearPerkIconElementInjector[] icons;

        private List<BasePerkModel> model;
        private Window window;

        private void Awake()
        {
            Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
        }
		
        public void Setup( List<BasePerkModel> model )
        {
            this.model = model;

            // Every perk in the list needs a PerkModel here, because its Type is read without a
            // check.
            Setup( fishPerks, model.FindAll( p => p.PerkModel.Type == Enums.ExtendedGearPerkType.FISH ) );
            Setup( duelPerks, model.FindAll( p => p.PerkModel.Type == Enums.ExtendedGearPerkType.IN_DUEL ) );
            Setup( championshipPerks, model.FindAll( p => p.PerkModel.Type == Enums.ExtendedGearPerkType.IN_CHAMPIONSHIP ) );

            if( icons != null ) { 
                for (int i = 0; i < icons.Length; ++i ) {
                    // Example: with 5 icon slots and 3 perks, icons 0–2 show perks 0–2 and slots 3
                    // and 4 are hidden. Perks beyond the icon count get no icon but are still
                    // counted.
                    if( i < model.Count ) {
                        icons[ i ].gameObject.SetActive( true );
                        icons[ i ].Component.Setup( model[ i ] );
                    }
                    else {
                        icons[ i ].gameObject.SetActive( false );                        
                    }
                }
            }
        }
        public void Setup( BasePerkModel model )
        {
            var tempModel = new List<BasePerkModel>();
            tempModel.Add( model );
            Setup( tempModel );
        }

        private void Setup(ExtendedGearPerkIconCounterElementInjector element, List<BasePerkModel> model)
        {
            if (element == null) { return; }
            if( model.Count == 0 ) {
                element.gameObject.SetActive(false);
            }
            else {
                element.gameObject.SetActive(true);
                // The counter's type comes from the first item; each list shares one type because
                // the callers above filter by a single type.
                element.Component.Setup(model[0].PerkModel.Type, model.Count);
            }
            // Runs after each counter's visibility change so the layout reflows around hidden
            // counters.
            packLayout.Revalidate();
        }

        private bool OnTap(TapInfo ti)
        {
            // An unset or empty list returns false and never touches the window; otherwise the
            // whole list goes to the window and the tap returns true.
            if (model == null || model.Count == 0) { return false; }
            if (window == null)
            {
                window = gameObject.GetComponentInParent<Window>();
            }
            window.OnPerkPreviewTaped(model);
            return true;
        }
    }
}
