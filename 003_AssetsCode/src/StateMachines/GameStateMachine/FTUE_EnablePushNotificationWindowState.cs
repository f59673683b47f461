/*
 * Tutorial window asking to enable push notifications. Yes sets the analytics push flag and
 * closes, while no, close and back all lead to the overridden back handler. That handler claims
 * the current frontend ministep and passes the base back handler as callback, so the window closes
 * when the tutorial manager calls back.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_EnablePushNotificationWindowState : WindowState<FTUE_EnablePushNotificationWindowState, FTUE_EnablePushNotificationWindow>
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onYesButtonClicked += OnOnYesButtonClicked;
            window.onNoButtonClicked += OnOnNoButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.onYesButtonClicked -= OnOnYesButtonClicked;
            window.onNoButtonClicked -= OnOnNoButtonClicked;
        }

        private void OnOnYesButtonClicked()
        {
            // Set before the close path, which waits on the ministep claim.
            Game.AnalyticsManager.PushEnabled = true;
            OnBackButtonClicked();
        }

        private void OnOnNoButtonClicked()
        {
            OnBackButtonClicked();
        }

        protected override void OnCloseButtonClicked()
        {
            OnBackButtonClicked();
        }

        protected override void OnBackButtonClicked()
        {
            Game.TutorialManager.ClaimFrontendMinistep(base.OnBackButtonClicked);
        }
    }
}
