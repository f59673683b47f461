namespace Assets.Code.StateMachines.GameStateMachine
{
    using View.Windows;

    /// <summary>
    /// Confirmation window after a player has successfully been removed from the clan
    /// </summary>
    public class ClanPlayerRemovedWindowState : WindowState<ClanPlayerRemovedWindowState, ClanPlayerRemovedWindow, string>
    {
    }
}
