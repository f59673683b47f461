using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Told by the server that this client is too old: the game cannot go on, so OK quits it and
    /// the back button does nothing.
    /// </summary>
    public class UpdateVersionPopupState : OkPopupState
    {
        private const string TITLE = "update_version_popup_title";
        private const string DESCRIPTION = "update_version_popup_description";

        protected override void OnStartState()
        {
            base.OnStartState();
            Setup(TITLE, DESCRIPTION, Application.Quit);
        }

        protected override bool CloseOnNativeBackButtonClicked { get { return false; } }
    }
}
