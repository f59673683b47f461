using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Personal data consent. OK sends the consent to the server; once it is acknowledged the boot
    /// goes on to the rewards check when Setup asked for it (the login path), or the notice just
    /// closes (shown as a message). The player cannot leave it any other way.
    /// </summary>
    public class RodoWindowState : WindowState<RodoWindowState, RodoWindow, bool>
    {
        private bool claimSent;

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent(window.okButtonClicked, OnOkClicked);
        }

        private void OnOkClicked()
        {
            if (claimSent)
            {
                return;
            }
            claimSent = true;
            Game.ConnectionManager.SendDataAndRegister<ClaimRodoRequest, ClaimRodoReply>(new ClaimRodoRequest(), OnClaimed);
        }

        private void OnClaimed(ClaimRodoReply reply)
        {
            if (stateModel)
            {
                ChangeStateAndRemoveMeFromHistory<CheckForClaimableRewardsState>();
            }
            else
            {
                GoBackToPreviousState();
            }
        }

        protected override void OnBackButtonClicked() { }

        protected override bool CloseOnNativeBackButtonClicked { get { return false; } }
    }
}
