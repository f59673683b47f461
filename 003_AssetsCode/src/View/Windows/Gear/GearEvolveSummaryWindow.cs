/*
 * Shows one rod after an evolve and passes the finish button's clicks on through
 * finishButtonClicked. Callers set it up with the rod and can lock its panel. The panel is
 * unlocked again when the evolve animation's completion callback runs.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Dallato;
using UnityEngine;
using UnityEngine.Serialization;
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.View.Windows.Gear
{
    public class GearEvolveSummaryWindow : Window, ISetupable<RodModel>
    {
        [SerializeField]
        private RodPanel rodPanel;
        
        [SerializeField]
        private Button finishButton;

        public OrderedDelegate finishButtonClicked = new OrderedDelegate();

        protected override void Awake()
        {
            base.Awake();
            
            finishButton.clicked += finishButtonClicked;
        }

        public void Setup(RodModel model)
        {
            rodPanel.Setup(model);
        }

        public void LockRodPanel()
        {
            rodPanel.SetPanelLocked(true);
        }
        
        /// <summary>
        /// Pairs with LockRodPanel: the panel is unlocked only inside the animation's completion
        /// callback, so a panel locked beforehand stays locked while the animation plays.
        /// </summary>
        public void AnimateEvolve()
        {
            rodPanel.AnimateEvolve(() =>
            {
                rodPanel.SetPanelLocked(false);
            });
        }
    }
}
