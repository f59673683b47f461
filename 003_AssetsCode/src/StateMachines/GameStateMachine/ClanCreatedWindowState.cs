namespace Assets.Code.StateMachines.GameStateMachine
{
    using Model.Clans;
    using View.Windows;

    /// <summary>
    /// Confirmation window after a clan has been created
    /// </summary>
    public class ClanCreatedWindowState : WindowState<ClanCreatedWindowState, ClanCreatedWindow, ClanModel>
    {
    }
}
