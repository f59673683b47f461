/*
 * Tween that triggers an Animator through an action when started and reports finished once the
 * named state is exited. It finds the state-exit behaviours on the Animator, listens to them, then
 * runs the action. DoAction returns the finished flag each step.
 */
using System;
using Assets.Code.Controllers.Animators;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class AnimatorStateTween : Tween
    {
        Action<Animator> run;
        int lastStateHash;
        Animator animator;
        bool finished;

        public AnimatorStateTween(Action<Animator> run, string lastStateName)
        {
            this.run = run;
            // Names are turned into hashes up front, because exit events report states by hash.
            this.lastStateHash = Animator.StringToHash(lastStateName);
        }

        public static AnimatorStateTween FromBoolParameter(string parameterName, string lastStateName, bool parameterValue = true)
        {
            return new AnimatorStateTween(a => a.SetBool(parameterName, parameterValue), lastStateName);
        }

        public override void OnStarted()
        {
            animator = GetComponent<Animator>();
            var behaviours = animator.GetBehaviours<OnStateExitEventAnimatorBehaviour>();

            // Listeners are added before run, so an exit triggered right away is not missed.
            foreach (var b in behaviours)
            {
                b.onStateExitEvent += OnStateExit;
            }

            run(animator);
        }

        public override bool DoAction(float dt)
        {
            return finished;
        }

        void OnStateExit(int hash)
        {
            if (hash == this.lastStateHash)
            {
                finished = true;
            }
        }
    }
}
