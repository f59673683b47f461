/*
 * Shows the friends ranking and the state of a connect button from one model. SetupPanel rebuilds
 * the player entry list each time it is called, then switches the button state ON or OFF from the
 * model's connection flag.
 */
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Duels;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.RankWindow
{
    public class FriendsRankingPanel : SimpleTabbedWindowPanel<FriendsRankingPanel.Model>
    {
        [SerializeField]
        private RankWindowPlayerEntryElement elementPrefab;
        [SerializeField]
        private VirtualElementGroup virtualGroup;
        [SerializeField]
        private RankWindowFacebookConnectStateSwitch facebookButtonStateSwitch;

        void Awake()
        {
        }

        protected override void SetupPanel(Model model)
        {
            virtualGroup.elements.Clear();

            virtualGroup.AddWithSetupable(elementPrefab, model.data);
            virtualGroup.NotifyElementListChanged();

            // The connection flag maps to ON when true and OFF when false, so the switch is set on
            // every setup.
            facebookButtonStateSwitch.Switch(model.isConnectedToFacebook ? RankWindowFacebookConnectStateSwitch.State.ON : RankWindowFacebookConnectStateSwitch.State.OFF);
        }

        /// <summary>
        /// Immutable pair handed to SetupPanel, holding the entries to list and whether the player
        /// is connected.
        /// </summary>
        public class Model
        {
            public readonly IEnumerable<DuelRankingEntryModel> data;
            public readonly bool isConnectedToFacebook;

            public Model(IEnumerable<DuelRankingEntryModel> data, bool isConnectedToFacebook)
            {
                this.data = data;
                this.isConnectedToFacebook = isConnectedToFacebook;
            }
        }
    }
}
