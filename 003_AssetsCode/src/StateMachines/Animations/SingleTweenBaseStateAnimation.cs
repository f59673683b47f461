using Assets.Code.Gui;
using System;
using Assets.Code.StateMachines.GameStateMachine;

namespace Assets.Code.StateMachines.Animations {
    /// <summary>
    /// Abstract class for easier creation of custom fadein or
    /// fadeout animations. It is necessary to implement only the CreateTween
    /// function for this animation to work
    /// </summary>
    public abstract class SingleTweenBaseStateAnimation : BaseWindowStateAnimation {
        /// <summary>
        /// Holds only the id from the latest Run; Cancel stops that tween alone.
        /// </summary>
        int tweenId;

        /// <summary>
        /// Create the tween that this animation consists of
        /// </summary>
        /// <param name="window">Contains GameState object of the window state
        /// as well as all the needed information about state canvas and container</param>
        protected abstract Tween CreateTween(Window window);

        protected override void Run(WindowState windowState, Action onFinish) {
            // onFinish is handed to the tween on the window, and the processor waits on it before
            // moving to the next step.
            tweenId = TweenManager.Main.Add(windowState.Window, onFinish, CreateTween(windowState.Window));
        }

        public override void Cancel() {
            TweenManager.Main.Cancel(tweenId);
        }
    }
}
