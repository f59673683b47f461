/*
 * Tutorial window where the player picks easy or hard difficulty. Button handlers are attached on
 * resume and detached on pause, and each one sends the choice to the tutorial manager with the
 * close handler as its finish callback.
 */
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_ChooseDifficultyWindowState : WindowState<FTUE_ChooseDifficultyWindowState, FTUE_ChooseDifficultyWindow>
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onEasyButton += OnEasyButtonClicked;
            window.onHardButton += OnHardButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onEasyButton -= OnEasyButtonClicked;
            window.onHardButton -= OnHardButtonClicked;
        }

        private void OnEasyButtonClicked()
        {
            // Closing is passed as the finish callback, which runs once the reply arrives.
            Game.TutorialManager.ChooseDifficulty(false, OnCloseButtonClicked);
        }

        private void OnHardButtonClicked()
        {
            // true selects hard, while the easy handler passes false.
            Game.TutorialManager.ChooseDifficulty(true, OnCloseButtonClicked);
        }
    }
}
