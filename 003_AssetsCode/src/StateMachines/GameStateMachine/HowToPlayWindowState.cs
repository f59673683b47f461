/*
 * Supplies the how-to-play window's model. A new model is built from the live content settings on
 * each conversion call and carries the hand type and the reel tension panel flag.
 */
using Assets.Code.Model.Content;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class HowToPlayWindowState :
        AdvancedWindowState<HowToPlayWindowState, HowToPlayWindow, HowToPlayWindow.Model>
    {
        protected override HowToPlayWindow.Model ConvertStateModelToWindowModel()
        {
            return new HowToPlayWindow.Model
            {
                HandType = LiveContent.Settings.HowToPlay,
                ReelTensionPanel = LiveContent.Settings.ReelTensionPanel
            };
        }
    }
}
