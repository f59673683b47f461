/*
 * Tab injector that binds SettingsPanel to SettingsPanel.Model and leaves DoSetup empty.
 */
using Assets.Code.View.TabbedPanels;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    public class SettingsPanelInjector : TabbedWindowPanelInjector<SettingsPanel, SettingsPanel.Model> {
        /// <summary>
        /// Empty override with no base call, so setup data passed to this injector is not handled
        /// here.
        /// </summary>
        protected override void DoSetup(SettingsPanel.Model data) {

        }
    }
}
