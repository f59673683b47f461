/*
 * Exposes the serialized friends ranking panel as the activatable that the inherited tab button
 * logic works with.
 */
using Assets.Code.View.Injectors;
using Dallato.Interfaces;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.RankWindow
{
    public class FriendsTabButtonInjector : TabButtonInjector
    {
        [SerializeField]
        private FriendsRankingPanel panel;

        protected override IActivatable TabPanelInjector
        {
            get { return panel; }
        }
    }
}
