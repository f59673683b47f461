using System;
using Assets.Code.Model.Clans;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Asks whether to leave the clan. Yes closes the question and then tells the listeners of
    /// onConfirm; no closes it through the window.
    /// </summary>
    public class QuitClanWindowState : WindowState<QuitClanWindowState, QuitClanWindow, ClanModel>
    {
        public event Action onConfirm;

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.yesButtonClicked += OnYesClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.yesButtonClicked -= OnYesClicked;
        }

        private void OnYesClicked()
        {
            GoBackToPreviousState();
            if (onConfirm != null)
            {
                onConfirm();
            }
        }
    }
}
