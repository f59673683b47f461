using Dallato;

namespace Assets.Code.StateMachines.CoreStateMachine
{
    /// <summary>
    /// A part of a state with logic of its own (one panel of a window, say). It lives exactly as
    /// long as its parent: the parent creates it in CreateSubstates, it registers its events when
    /// the parent starts and is resumed and paused together with the parent. Its events go to the
    /// parent's dispatcher, so they are handled only while the parent is ACTIVE.
    /// </summary>
    public abstract class Substate
    {
        private State parent;

        protected Game Game { get { return parent.Game; } }

        protected EventDispatcher Dispatcher { get { return parent.Dispatcher; } }

        /// <summary>
        /// Must run before the parent starts, since RegisterEvents and every helper below go
        /// through the parent.
        /// </summary>
        protected void Init(State parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Null when the parent is not a T.
        /// </summary>
        protected T GetParentAs<T>() where T : State
        {
            return parent as T;
        }

        /// <summary>
        /// Adds the new state on top of the parent, as the parent's own ChangeState does.
        /// </summary>
        protected T ChangeState<T>() where T : State, new()
        {
            return parent.ChangeState<T>();
        }

        internal virtual void RegisterEvents() { }

        internal void ResumeSubstate()
        {
            OnResumeSubstate();
        }

        internal void PauseSubstate()
        {
            OnPauseSubstate();
        }

        internal virtual void OnResumeSubstate() { }

        internal virtual void OnPauseSubstate() { }
    }
}
