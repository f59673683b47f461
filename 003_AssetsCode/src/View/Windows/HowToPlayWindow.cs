/*
 * Shows how-to-play instructions, picking the rod and hand variants from the model.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Setting;
using Dallato;

namespace Assets.Code.View.Windows
{
    public class HowToPlayWindow : Window, ISetupable<HowToPlayWindow.Model>
    {
        public class Model
        {
            public ReelTensionPanelType ReelTensionPanel;
            public HowToPlayType HandType;
        }

        [UnityEngine.SerializeField] private ToggleStateSwitch circleRodStateSwitch;
        [UnityEngine.SerializeField] private ToggleStateSwitch smallHandStateSwitch;

        public void Setup(Model model)
        {
            // Each switch turns on for a single enum match. A Circular reel tension panel turns
            // the circle rod state on and any other value turns it off, and SmallHand does the
            // same for the hand state.
            circleRodStateSwitch.Switch(model.ReelTensionPanel == ReelTensionPanelType.Circular);
            smallHandStateSwitch.Switch(model.HandType == HowToPlayType.SmallHand);
        }
    }
}
