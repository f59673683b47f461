using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Profile
{
    /// <summary>
    /// Links the fish collection tab button to its panel.
    /// </summary>
    public class FishCollectionTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private FishCollectionPanelInjector panel;

        protected override IActivatable TabPanelInjector
        {
            get { return panel; }
        }
    }
}
