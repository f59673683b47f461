/*
 * Shows the perk slots of an extended gear model as a virtualized list, with a translated
 * "filled/total" count line beneath it. On each model update the virtual group's element list is
 * rebuilt from the model's PerkSlots. Each virtual element gets two callbacks: one chains the
 * slot's shuffle request to this panel's openPerkShuffleWindow when its GameObject is created, and
 * one applies the current lock flag whenever the element is set up. SetLocked stores the flag and
 * pushes it to the elements that already exist, so elements set up later pick it up through the
 * setup callback.
 */
using System.Linq;

using Dallato;
using UnityEngine;
using Assets.Code.Model.Player;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ExtendedGearPerkPanel : UpdatableElement<ExtendedGearModel>
    {
        /// <summary>
        /// Subscribers receive the slot model of whichever slot element raised its own
        /// openPerkShuffleWindow.
        /// </summary>
        public OrderedDelegate<ExtendedGearPerkSlotModel> openPerkShuffleWindow = new OrderedDelegate<ExtendedGearPerkSlotModel>();

        [SerializeField]
        private VirtualElementGroup virtualGroup;
        [SerializeField]
        private ExtendedGearWindowPerkSlotElement elementPrefab;
        [SerializeField]
        private TextContent infoText;
        [SerializeField]
        private string perksTranslationId = "perks";

        private bool elementsLocked;

        public void SetLocked(bool isLocked)
        {
            elementsLocked = isLocked;
            virtualGroup.CreatedElements.Select(virtualGroup.GetGameObject).ForEach(e => e.GetComponent<ExtendedGearWindowPerkSlotElement>().SetLocked(elementsLocked));
        }

        override protected void OnModelUpdated()
        {
            virtualGroup.elements.Clear();
            virtualGroup.AddWithSetupable<ExtendedGearWindowPerkSlotElement, ExtendedGearPerkSlotModel>( elementPrefab, model.PerkSlots, delegate( ExtendedGearPerkSlotModel m, VirtualElement e )
            {
                e.OnCreated.Add(delegate( VirtualElementGroup _g
                                        , VirtualElement _e
                                        , GameObject _go )
                { 
                    var comp = _go.GetComponent<ExtendedGearWindowPerkSlotElement>();
                    comp.openPerkShuffleWindow += openPerkShuffleWindow;
                });

                e.OnSetup.Add( delegate( VirtualElementGroup _g
                                        ,VirtualElement _e
                                        ,GameObject _go ) 
                { 
                    _go.GetComponent<ExtendedGearWindowPerkSlotElement>().SetLocked( elementsLocked ); 
                });
            });
            // Called after the list is refilled, so the group rebuilds its elements from the new
            // slot entries.
            virtualGroup.NotifyElementListChanged();

            string overalCount = model.PerkSlots.Count.ToString();
            // Example: with 4 slots, 2 of them FULL, the text reads the translated perks label
            // followed by " 2/4".
            string currentCount = model.PerkSlots.Count( p => p.State == ExtendedGearPerkSlotState.FULL ).ToString();   

            infoText.Text = Lockit.GetLockit( perksTranslationId ) + " " + currentCount +"/" + overalCount;
        }
    }
}
