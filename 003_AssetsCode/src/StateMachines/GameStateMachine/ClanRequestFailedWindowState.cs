namespace Assets.Code.StateMachines.GameStateMachine
{
    using View.Windows;

    /// <summary>
    /// Window shown after a clan request to a clan has failed
    /// </summary>
    public class ClanRequestFailedWindowState : WindowState<ClanRequestFailedWindowState, ClanRequestFailedWindow, string, string>
    {
    }
}
