/*
 * Drives a window's Unity Animator for a state animation. After a coroutine yield it sets the
 * configured triggers and bool parameters. It reports completion when the animator exits the named
 * transition state, when the timeout elapses, or when OnInTransitionFinished raises the private
 * event, whichever comes first. Every completion source goes through one closure, so onFinish runs
 * at most once per run. States that are not window states finish immediately.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.Controllers.Animators;
using Assets.Code.Utils;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.StateMachines.CoreStateMachine;
using Dallato;

namespace Assets.Code.StateMachines.Animations
{
    public class AnimatorBaseStateAnimation : BaseStateAnimation
    {
        [SerializeField]
        private string transitionState = "";

        [SerializeField]
        private int frameDelay = 2;

        [SerializeField]
        private List<string> triggers = new List<string>();

        [Serializable]
        public class BoolParameter
        {
            [SerializeField]
            public string name;
            [SerializeField]
            public bool value;
        }

        [SerializeField]
        private List<BoolParameter> boolParameters = new List<BoolParameter>();

        [SerializeField]
        private Animator animator = null;

        [SerializeField]
        private float timeout;

        public override void Run(State state, Action onFinish)
        {
            var windowState = state as WindowState;
            if(windowState == null)
            {
                DelegateHelper.Invoke(onFinish);
                return;
            }
            StartCoroutine(DoRun(windowState, onFinish));
        }

        private IEnumerator DoRun(WindowState windowState, Action onFinish)
        {
            // The coroutine yields before touching the animator, so the window's Animator is read
            // on a later frame rather than in the same call as Run.
            yield return frameDelay;
            // A serialized animator takes priority. If none is assigned, the Animator on the
            // window's GameObject is used.
            var animator = this.animator ?? windowState.Window.GetComponent<Animator>();

            Action notifyFinish = null;
            // The first caller unsubscribes from inFinished and clears onFinish before invoking
            // it. A later exit event, timeout or raised event then finds onFinish null and does
            // nothing.
            notifyFinish = () =>
            {
                if(onFinish != null)
                {
                    inFinished -= notifyFinish;
                    Action tmp = onFinish;
                    onFinish = null;
                    tmp();
                }
            };
            inFinished += notifyFinish;
            if(!string.IsNullOrEmpty(transitionState))
            {
                // Every OnStateExitEventAnimatorBehaviour on the animator compares the hash of the
                // exiting state with the hash of transitionState. Only a match finishes the run.
                // With an empty transitionState, only the timeout or the event can finish it.
                animator.GetBehaviours<OnStateExitEventAnimatorBehaviour>().ForEach(b =>
                {
                    b.onStateExitEvent += h =>
                    {
                        if(h == Animator.StringToHash(transitionState))
                        {
                            notifyFinish();
                        }
                    };
                });
            }
            // A timeout of 0 or less starts no timer.
            if(timeout > 0)
            {
                StartCoroutine(SetupTimeout(notifyFinish));
            }

            // Parameters are applied only after all finish listeners are attached.
            triggers.ForEach(t => animator.SetTrigger(t));
            boolParameters.ForEach(b => animator.SetBool(b.name, b.value));
        }

        private IEnumerator SetupTimeout(Action onFinish)
        {
            yield return new WaitForSeconds(timeout);
            onFinish();
        }

        /// <summary>
        /// Each pending run subscribes its own notifyFinish here, so raising it completes every run
        /// still waiting.
        /// </summary>
        private event Action inFinished;

        /// <summary>
        /// Does nothing, so a pending timeout or exit listener can still call onFinish after a
        /// cancel.
        /// </summary>
        public override void Cancel()
        {
        }

        private void OnInTransitionFinished()
        {
            if(inFinished != null)
            {
                inFinished();
            }
        }
    }
}
