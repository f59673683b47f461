/*
 * Window comparing a rod with its evolved form. Setup shows the rod in the current panel and,
 * through SetupAdditionalLevel, in the evolved panel. Upgrade button clicks are passed to
 * upgradeButtonClicked, wired once in Awake, which other code subscribes to.
 */
using Assets.Code.View.Elements.Mainscreen.Gear;
namespace Assets.Code.View.Elements.Gear
{
    using Assets.Code.Gui;
    using Assets.Code.Model.Content.Item.Gear;
    using Assets.Code.Model.Player;
    using global::Dallato;
    using System.Collections.Generic;
    using UnityEngine;

    public class GearEvolveDetailsWindow : Window, ISetupable<GearEvolveDetailsWindow.Model>
    {
        [SerializeField]
        private RodPanel currentRodPanel;
        [SerializeField]
        private RodPanel evolvedRodPanel;
        [SerializeField]
        private ButtonInjector upgradeButton;
        /// <summary>
        /// Public hook for upgrade clicks; listeners subscribe here rather than to the button.
        /// </summary>
        public OrderedDelegate upgradeButtonClicked = new OrderedDelegate();

        protected override void Awake()
        {
            base.Awake();
            this.upgradeButton.clicked += this.upgradeButtonClicked;
        }

        public void Setup(Model model)
        {
            this.currentRodPanel.Setup(model.RodToEvolve);
            this.evolvedRodPanel.SetupAdditionalLevel(model.RodToEvolve);
        }

        public class Model
        {
            public RodModel RodToEvolve;
            public List<RodModel> ResourceRods;
            public RodLevelContentModel EvolvedRodLevel;
        }
    }
}
