/*
 * Game state that waits for a tap on the splash screen. On resume it subscribes to the
 * controller's click event, hides the progress display and shows the tap hint; pausing removes the
 * subscription. A tap opens the additional content popup, whose close callback either goes on to
 * ProceedWithLoginState with the stored reply or returns to this state.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Proto;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class WaitForSplashScreenClick : GameState
	{
		private LoginReply loginReply;

		/// <summary>
		/// Setup has to run before a tap, because the popup size and both exit paths read the
		/// stored reply.
		/// </summary>
		public void Setup(LoginReply loginReply)
		{
			this.loginReply = loginReply;
		}

		protected override void OnResumeState ()
		{
			base.OnResumeState ();

			this.Game.SplashScreenManager.Controller.click += OnSplashScreenClicked;
			this.Game.SplashScreenManager.SetActiveProgress(false);
			this.Game.SplashScreenManager.SetActiveHint(true);
			this.Game.SplashScreenManager.SetHint(this.Game.SplashScreenManager.TAP_TO_CONTINUE_TEXT);

		}
		
		protected override void OnPauseState ()
		{
			base.OnPauseState ();

			this.Game.SplashScreenManager.Controller.click -= OnSplashScreenClicked;
		}

		private void ShowAdditionalContentPopup ()
		{
			this.Game.SplashScreenManager.SetActiveHint(false);
			// The size passed to the popup is the reply's additionalContentSize plus a fixed
			// 524288, and this state is removed from history as the popup opens.
			this.ChangeStateAndRemoveMeFromHistory<AdditionalContentPopupState>().Setup(loginReply.additionalContentSize + 524288, OnAdditionalContentWindowClose);
		}
		
		private void OnAdditionalContentWindowClose(bool proceed)
		{
			if (proceed)
			{
				this.ChangeStateAndRemoveMeFromHistory<ProceedWithLoginState> ().Setup (loginReply);
			}
			else
			{
				// Declining goes back to WaitForSplashScreenClick with the same reply, so the
				// player has to tap again.
				this.ChangeStateAndRemoveMeFromHistory<WaitForSplashScreenClick>().Setup(loginReply);
			}
		}

		private void OnSplashScreenClicked(Button button)
		{
			// The handler is removed at once, so further taps before the state changes do not open
			// a second popup.
			this.Game.SplashScreenManager.Controller.click -= OnSplashScreenClicked;

			ShowAdditionalContentPopup ();
		}

		private bool IsAdditionalContentWindowActive (LoginReply reply)
		{
            return this.Game.DemoManager.IsReviewVersion;
		}
	}
}
