using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    /// <summary>
    /// Links the settings tab button to its panel.
    /// </summary>
    public class SettingsTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private SettingsPanelInjector panel;

        protected override IActivatable TabPanelInjector
        {
            get { return panel; }
        }
    }
}
