namespace Assets.Code.StateMachines.GameStateMachine
{
    using View.Windows;

    /// <summary>
    /// Confirmation window after a clan request is successfully send to a clan
    /// </summary>
    public class ClanRequestConfirmedWindowState : WindowState<ClanRequestConfirmedWindowState, ClanRequestConfirmedWindow, string>
    {
    }
}
