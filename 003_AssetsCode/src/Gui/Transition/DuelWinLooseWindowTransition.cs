/*
 * Delays an animator window transition. DoTransition starts a coroutine that waits for the number
 * of seconds last passed to SetDelay, and only then runs the base animator transition with the
 * same window and callback.
 */
using System;
using System.Collections;
using UnityEngine;
using Dallato;

namespace Assets.Code.Gui.Transition
{
    public class DuelWinLooseWindowTransition : AnimatorWindowTransition
    {
        private float delay;

        public override void DoTransition(Window window, Action onFinish)
        {
            StartCoroutine(PleaseDoTransition(window, onFinish));
        }

        private IEnumerator PleaseDoTransition(Window window, Action onFinish)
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
