/*
 * Lets the player pick a language, stores its code in the player preferences and switches to a
 * reload window built from fixed translation ids and a log text. When the state closes, listeners
 * of closed receive the last picked language.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using System;
    using Assets.Code.View.Windows;

    public class ChooseLanguageWindowState : WindowState<ChooseLanguageWindowState, ChooseLanguageWindow, ChooseLanguageWindow.Model>
    {
        private LanguageContentModel chosenLanguage;
        /// <summary>
        /// Translation ids for the reload window's title and message.
        /// </summary>
        private const string reloadTileTranslationId = "languageChanged";
        private const string reloadMessageTranslationId = "languageChangedMessage";
        public event Action<LanguageContentModel> closed;

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.languageSelected -= OnLanguageChosen;
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.languageSelected += OnLanguageChosen;
        }

        private void OnLanguageChosen(LanguageContentModel model)
        {
            chosenLanguage = model;

            // The code is stored before ChangeState, so the preference already holds it by the
            // time the reload state is set up.
            Game.PlayerPreferencesManager.Preferences.Language = model.Code;
            var state = ChangeState<ReloadWindowState>();
            var stateModel = new ReloadWindow.Model
            {
                titleTranslationId = reloadTileTranslationId,
                messageTranslationId = reloadMessageTranslationId,
                logMessage = "language changed"
            };
            state.Setup(stateModel);
        }

        protected override void BeforeClose()
        {
            base.BeforeClose();

            // The event has no handlers until something subscribes, so it is only raised when a
            // listener exists.
            if (closed != null)
            {
                closed(chosenLanguage);
            }
        }
    }
}
