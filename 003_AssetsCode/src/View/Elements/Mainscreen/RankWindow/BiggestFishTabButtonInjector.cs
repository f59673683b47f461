/*
 * Exposes the serialized biggest-fish panel as the activatable that the inherited tab button logic
 * works with.
 */
using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.RankWindow
{
    public class BiggestFishTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private BiggestFishRankingPanel panel;

        protected override IActivatable TabPanelInjector
        {
            get { return panel; }
        }
    }
}
