/*
 * A CheckForMessagesState that skips the message check until it has been paused at least once, so
 * the checks from Setup and the first resume do nothing. DoChangeState makes
 * ChangeStateAndRemoveMeFromHistory callable from outside.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChangeStateAndCheckForMessages : CheckForMessagesState
    {
        private bool wasPaused = false;

        public T DoChangeState<T>()
            where T : GameState, new()
        {
            return ChangeStateAndRemoveMeFromHistory<T>();
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            wasPaused = true;
        }

        protected override void CheckIfRewardsAreWaiting()
        {
            if (wasPaused)
            {
                base.CheckIfRewardsAreWaiting();
            }
        }
    }
}
