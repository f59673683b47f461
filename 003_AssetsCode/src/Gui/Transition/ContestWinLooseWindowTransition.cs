/*
 * Runs the base animator transition only after waiting delay seconds in a coroutine, passing the
 * same window and onFinish through unchanged.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Gui.Transition
{
    public class ContestWinLooseWindowTransition : AnimatorWindowTransition
    {
        /// <summary>
        /// Zero until SetDelay sets it; call SetDelay before DoTransition for the wait to take
        /// effect.
        /// </summary>
        private float delay;

        public override void DoTransition(Window window, Action onFinish)
        {
            StartCoroutine(PleaseDoTransition(window, onFinish));
        }

        IEnumerator PleaseDoTransition(Window window, Action onFinish)
        {
            yield return new WaitForSeconds(delay);
            base.DoTransition(window, onFinish);
        }

        public void SetDelay(float d)
        {
            Debug.Log("set delay: " + d);
            delay = d;
        }
    }
}
