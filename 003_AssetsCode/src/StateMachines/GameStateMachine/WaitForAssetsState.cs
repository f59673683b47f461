namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// Waits, behind the splash screen, until everything the splash screen counts (player, lures,
    /// fishery, translations, this state machine) has loaded, then goes on to the consent check
    /// and leaves history.
    /// </summary>
    public class WaitForAssetsState : GameState
    {
        private bool waiting;

        protected override void OnStartState()
        {
            base.OnStartState();
            // Counts as one of the elements the splash screen waits for.
            Game.GameStateMachine.OnWaitForAssetsStateStarted();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            // Registered on the first resume only: the loading may already be complete, and the
            // change of state must not run while this state is still being added.
            if (!waiting)
            {
                waiting = true;
                Game.SplashScreenManager.RegisterOnLoadingComplete(OnLoadingComplete);
            }
        }

        private void OnLoadingComplete()
        {
            ChangeStateAndRemoveMeFromHistory<CheckForRodoState>();
        }
    }
}
