/*
 * Tutorial congratulation window whose only action opens the tutorial championship screen in its
 * place, removing this window from history; the handler is attached only while the state is
 * resumed.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_CongratulationWindowState : WindowState<FTUE_CongratulationWindowState, FTUE_CongratulationWindow>
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.goToChampionship += GoToChampionship;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.goToChampionship -= GoToChampionship;
        }

        private void GoToChampionship()
        {
            ChangeStateAndRemoveMeFromHistory<FTUE_ChampionshipWindowState>();
        }
    }
}
