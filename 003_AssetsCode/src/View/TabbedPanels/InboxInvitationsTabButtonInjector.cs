using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.TabbedPanels
{
    /// <summary>
    /// Links the inbox's clan invitations tab button to its panel.
    /// </summary>
    public class InboxInvitationsTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private InboxInvitationsPanelInjector panel;

        protected override IActivatable TabPanelInjector
        {
            get { return panel; }
        }
    }
}
