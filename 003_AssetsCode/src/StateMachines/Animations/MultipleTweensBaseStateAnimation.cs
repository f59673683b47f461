using System.Collections.Generic;
using Assets.Code.Gui;
using System;
using Assets.Code.StateMachines.GameStateMachine;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations {
    /// <summary>
    /// Abstract class for easier creation of custom fadein or
    /// fadeout animations. It is necessary to implement only the CreateTweens
    /// function for this animation to work
    /// </summary>
    public abstract class MultipleTweensBaseStateAnimation : BaseWindowStateAnimation {
        /// <summary>
        /// Delay on the window before any stream starts; the streams are added only when this wait
        /// tween finishes.
        /// </summary>
        [SerializeField]
        private float waitTime = 0.1f;
        private List<int> tweenIds = new List<int>();

        /// <summary>
        /// Create all tweens that will consist of this animation
        /// </summary>
        /// <param name="window">Contains GameState object of the window state
        /// as well as all the needed information about state canvas and container</param>
        protected abstract List<TweenStream> CreateTweens(Window window);

        protected override void Run(WindowState windowState, Action onFinish) {
            tweenIds.Clear();
            List<TweenStream> streams = CreateTweens(windowState.Window);

            tweenIds.Add(TweenManager.Main.Add(windowState.Window, () => {
                // One count per stream, decremented as each stream finishes; onFinish runs on
                // release.
                Semaphore s = new Semaphore(streams.Count);
                streams.ForEach((TweenStream o) => 
                    tweenIds.Add(TweenManager.Main.Add(o.gameObject, s.Decreament, o.tweens)));
                s.OnRelease(true, onFinish);
            }, new WaitTween(waitTime)));
        }

        public override void Cancel() {
            // Swap in a fresh list first, so ids added while the old ones are cancelled go to the
            // new list, not the one being iterated.
            List<int> tmpTweenIds = tweenIds;
            tweenIds = new List<int>();
            tmpTweenIds.ForEach(TweenManager.Main.Cancel);
        }

        protected struct TweenStream {
            public readonly GameObject gameObject;
            public readonly Tween[] tweens;

            public TweenStream(GameObject gameObject, params Tween[] tweens) {
                this.gameObject = gameObject;
                this.tweens = tweens;
            } 
        }
    }
}
