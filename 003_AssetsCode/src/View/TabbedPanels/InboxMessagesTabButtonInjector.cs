using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.TabbedPanels
{
    /// <summary>
    /// Links the inbox's messages tab button to its panel.
    /// </summary>
    public class InboxMessagesTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private InboxMessagesPanelInjector panel;

        protected override IActivatable TabPanelInjector
        {
            get { return panel; }
        }
    }
}
