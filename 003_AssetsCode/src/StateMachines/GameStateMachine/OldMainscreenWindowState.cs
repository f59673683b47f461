using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The main screen in its older layout; everything it does is in BaseMainscreenWindowState.
    /// </summary>
    public class OldMainscreenWindowState : BaseMainscreenWindowState<OldMainscreenWindowState, OldMainscreenWindow>
    {
    }
}
