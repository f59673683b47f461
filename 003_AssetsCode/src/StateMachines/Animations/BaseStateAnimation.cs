/*
 * Defines the base for state animations: MonoBehaviours carrying an inspector-set name, window
 * order and animation order, plus an abstract Run and Cancel pair. BaseWindowStateAnimation
 * narrows Run to window states. Other states finish at once. Window states run the subclass's
 * typed Run, then call onFinish followed by the AfterFinish hook.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Dallato;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations
{
    public abstract class BaseStateAnimation : MonoBehaviour
    {
        [SerializeField]
        private string name = "";

        [SerializeField]
        private WindowOrder windowOrder = WindowOrder.NewOnTop;

        [SerializeField]
        private AnimationOrder animationOrder = AnimationOrder.Concurrent;

        public string Name { get { return name; } }
        public WindowOrder WindowOrder { get { return windowOrder; } }
        public AnimationOrder AnimationOrder { get { return animationOrder; } }

		public abstract void Run(State state, System.Action onFinish);
        public abstract void Cancel();
	}

    public abstract class BaseWindowStateAnimation : BaseStateAnimation
    {
        private GameStateMachine.WindowState state;

        public override void Run(State state, System.Action onFinish)
        {
            var windowState = state as GameStateMachine.WindowState;
            if (windowState == null)
            {
                DelegateHelper.Invoke(onFinish);
                return;
            }
            // The caller's onFinish runs before AfterFinish, so per-animation cleanup happens
            // after the caller's continuation has started.
            Run(windowState, () =>
            {
                DelegateHelper.Invoke(onFinish);
                AfterFinish(windowState);
            });
        }

        protected abstract void Run(GameStateMachine.WindowState windowState, System.Action onFinish);

        protected virtual void AfterFinish(GameStateMachine.WindowState windowState) { }
        /// <summary>
        /// A separate hook for work after the whole set of animations is done, as opposed to
        /// AfterFinish, which follows this one animation.
        /// </summary>
        public virtual void AfterAllAnimationFinished(GameStateMachine.WindowState windowState) { }
    }
}
