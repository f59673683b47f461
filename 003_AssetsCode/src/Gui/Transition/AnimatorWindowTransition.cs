/*
 * Plays a window transition on an Animator and reports completion through a callback. DoTransition
 * stores the callback, subscribes to state-exit events when a state name is set, starts a timeout
 * when one is configured, and then sets the configured bool parameters and fires the triggers.
 * Completion can come from the named state exiting, from the timeout elapsing, or from an outside
 * call to OnOutTransitionFinished that matches this transition's Type. NotifyFinished clears the
 * stored callback, so only the first of these signals reaches the caller for each DoTransition.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Controllers.Animators;
using CoreStateMachine = Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;
using Dallato;

namespace Assets.Code.Gui.Transition
{
    public class AnimatorWindowTransition : WindowTransition
    {
        [Serializable]
        public class BoolParameter
        {
            [SerializeField]
            public string name;
            [SerializeField]
            public bool value;
        }

        [SerializeField]
        private Animator animator;
        [SerializeField]
        private string transitionState = "";
        /// <summary>
        /// This is the number of seconds after which the transition finishes regardless of the
        /// animator. Zero or a negative value, including the default of -1, disables the timeout.
        /// </summary>
        [SerializeField]
        private float timeOut = -1f;
        [SerializeField]
        private List<string> triggers = new List<string>();
        [SerializeField]
        private List<BoolParameter> boolParameters = new List<BoolParameter>();

        private Action onFinish;
        private Coroutine timeoutRoutine;

        /// <summary>
        /// A new call replaces any callback still pending from an earlier call, and that earlier
        /// callback is then never invoked.
        /// </summary>
        public override void DoTransition(Window window, Action onFinish)
        {
            this.onFinish = onFinish;
            RegisterForExitState();
            RegisterForTimeout();
            SetupAnimatorParameters();
        }

        private void RegisterForExitState()
        {
            // Without a state name there is nothing to match against, so no exit handlers are
            // added.
            if (string.IsNullOrEmpty(transitionState))
            {
                return;
            }

            // Every OnStateExitEventAnimatorBehaviour on the animator reports its state exits to
            // OnAnimatorStateExit.
            foreach (var script in animator.GetBehaviours<OnStateExitEventAnimatorBehaviour>())
            {
                script.onStateExitEvent += OnAnimatorStateExit;
            }
        }

        private void RegisterForTimeout()
        {
            // Any timeout left running from an earlier DoTransition is stopped first, so it cannot
            // finish this transition early.
            if (timeoutRoutine != null)
            {
                StopCoroutine(timeoutRoutine);
                timeoutRoutine = null;
            }
            if (timeOut > 0.0f)
            {
                timeoutRoutine = StartCoroutine(DoTimeout());
            }
        }

        private IEnumerator DoTimeout()
        {
            // WaitForSeconds counts scaled time, so a time scale of 0 holds the timeout back.
            yield return new WaitForSeconds(timeOut);

            NotifyFinished();
        }

        private void SetupAnimatorParameters()
        {
            foreach (var param in boolParameters)
            {
                animator.SetBool(param.name, param.value);
            }
            foreach (var param in triggers)
            {
                animator.SetTrigger(param);
            }
        }

        private void OnAnimatorStateExit(int hash)
        {
            // Exit events carry a state hash, so the configured name is hashed for the comparison;
            // exits of any other state are ignored.
            if (hash == Animator.StringToHash(transitionState))
            {
                NotifyFinished();
            }
        }

        /// <summary>
        /// Completes the transition only when this component's Type is OUT; for any other type the
        /// call does nothing.
        /// </summary>
        public void OnOutTransitionFinished()
        {
            if (Type == CoreStateMachine.StateMachineTransitionType.OUT)
            {
                NotifyFinished();
            }
        }

        /// <summary>
        /// This is the same check as OnOutTransitionFinished, applied to IN transitions.
        /// </summary>
        private void OnInTransitionFinished()
        {
            if (Type == CoreStateMachine.StateMachineTransitionType.IN)
            {
                NotifyFinished();
            }
        }

        private void NotifyFinished()
        {
            // The callback is null once it has already fired or when DoTransition was given none.
            if (onFinish != null)
            {
                onFinish();
            }
            // Clearing the callback after the call turns any later timeout, state exit or manual
            // finish into a no-op until the next DoTransition.
            onFinish = null;
        }
    }
}
