/*
 * Base for states that judge a reply of type T. CheckVersion calls OnVersionCurrent when the
 * subclass finds the version current, and otherwise switches to UpdateVersionPopupState.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    public abstract class CheckVersionState<T> : GameState
    {
        protected abstract void OnVersionCurrent(T reply);

        protected abstract bool IsVersionCurrent(T reply);

        protected void CheckVersion(T reply)
        {
            if (IsVersionCurrent(reply))
            {
                OnVersionCurrent(reply);
            }
            else
            {
                ChangeState<UpdateVersionPopupState>();
            }
        }
    }
}
