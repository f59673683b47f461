using Assets.Code.View.Sections.Profile;
using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    /// <summary>
    /// Links the profile tab button to its panel.
    /// </summary>
    public class ProfileTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private ProfilePanelInjector panel;

        protected override IActivatable TabPanelInjector
        {
            get { return panel; }
        }
    }
}
