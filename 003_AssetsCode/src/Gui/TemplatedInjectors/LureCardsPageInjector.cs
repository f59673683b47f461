/*
 * Injector for LureCardsPage that forwards the lure list to the element's Setup. It also exposes
 * the page's upgradable and upgraded card elements to outside code.
 */
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class LureCardsPageInjector : TemplatedInjector<LureCardsPage>, ISetupable<List<LureModel>>
    {
        [SerializeField] private bool showTutorial;
        public void Setup(List<LureModel> lureModels)
        {
            Component.Setup(lureModels);
        }

        public LureCardElement UpgradableCard { get { return Component.UpgradableCard; } }

        public LureCardElement UpgradedCard { get { return Component.UpgradedCard; } }

        /// <summary>
        /// The tutorial is shown only after base InitInstance and only when the inspector flag
        /// showTutorial is set; that flag is false by default.
        /// </summary>
        protected override void InitInstance()
        {
            base.InitInstance();
            if (showTutorial)
            {
                Component.ShowTutorial();
            }
        }
    }
}
