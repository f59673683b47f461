/*
 * Shows the player's fisheries in a tab as a virtualized list. Setup adds one
 * ProfileProgressSlotElement per model to the virtual group, then tells the group that its list
 * changed.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    public class ProgressPanel : TabbedWindowPanel<IEnumerable<FisheryModel>> {

        [SerializeField]
        private VirtualElementGroup virtualGroup;
        [SerializeField]
        private ProfileProgressSlotElement elementPrefab;

        public override void Setup(IEnumerable<FisheryModel> data) {
            // Each slot is created from elementPrefab and set up with one FisheryModel.
            virtualGroup.AddWithSetupable(elementPrefab, data);
            virtualGroup.NotifyElementListChanged();
        }
    }
}
