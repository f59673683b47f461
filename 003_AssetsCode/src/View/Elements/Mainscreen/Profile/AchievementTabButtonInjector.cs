using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    /// <summary>
    /// Links the achievements tab button to its panel.
    /// </summary>
    public class AchievementTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private AchievementPanelInjector panel;

        protected override IActivatable TabPanelInjector
        {
            get { return panel; }
        }
    }
}
