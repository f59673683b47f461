/*
 * Window state for a finished clan donations message, adding no behaviour beyond its generic
 * window-state base.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using Assets.Code.Managers;
    using Assets.Code.Model.Messages;
    using Assets.Code.View.Windows;

    public class ClanDonationSummaryWindowState : WindowState<ClanDonationSummaryWindowState, ClanDonationSummaryWindow, ClanDonationsFinishedMessage>
    {
    }
}
