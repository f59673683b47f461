/*
 * Plays a winner sequence over a contest player slot: after a short wait it fills its own
 * PlayerElement from the profile, hides the real slot, triggers the animator and fires showHook on
 * one hook per anchor, half a second apart. It then grows objToMove, shrinks it while flying it to
 * the target's position, and fades blende alongside. When the flight ends, the real slot is shown
 * again, this object is deactivated and destroyed, and the shake is aimed at the slot's profile
 * centre.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class ContestWinLooseWinnerAnimation : MonoBehaviour
    {
        [SerializeField]
        private float delayBeforeAnimation = 0.3f;

        [SerializeField]
        private float sizeTime = 1f;

        [SerializeField]
        private float sizeFactor = 1.3f;

        [SerializeField]
        private AnimationCurve sizeDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        [SerializeField]
        private float moveTime = 1f;

        [SerializeField]
        private AnimationCurve moveDynamic = AnimationCurve.Linear(0, 0, 1, 1);

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private GameObject objToMove;

        [SerializeField]
        private PlayerElement playerElement;

        [SerializeField]
        private GameObject blende;

        [SerializeField]
        private ShakeAnimation shake;

        [SerializeField]
        private GameObject[] hooks;

        /// <summary>
        /// Kept as a field because the tween completion callback in AnimatePlayerSlot reads it
        /// rather than a parameter.
        /// </summary>
        private ContestPlayerSlotElement element;

        public void StartAnimation(PlayerProfileModel playerModel, ContestPlayerSlotElement element, int anchors, GameObject target, GameObject[] objectsToShake)
        {
            StartCoroutine(DoStartAnimation(playerModel, element, anchors, target, objectsToShake));
        }

        private IEnumerator DoStartAnimation(PlayerProfileModel playerModel, ContestPlayerSlotElement element, int anchors, GameObject target, GameObject[] objectsToShake)
        {
            yield return new WaitForSeconds(delayBeforeAnimation);

            this.element = element;

            playerElement.Setup(playerModel);
            element.gameObject.SetActive(false);

            animator.SetTrigger("winnerAnimation");

            // anchors must not exceed hooks.Length, and each hook needs an Animator in its
            // children; e.g. 3 anchors trigger hooks 0 to 2 over 1.5 seconds after the initial
            // delay.
            int count = anchors;
            for (int i = 0; i < count; ++i)
            {
                yield return new WaitForSeconds(0.5f);
                hooks[i].GetComponentInChildren<Animator>().SetTrigger("showHook");
            }

            AnimatePlayerSlot(target, objectsToShake);
        }

        private void AnimatePlayerSlot(GameObject target, GameObject[] objectsToShake)
        {
            objToMove.GetComponent<global::Dallato.Widget>().suppressRevalidate = true;

            var objScale = objToMove.transform.localScale;

            // Two tracks run side by side: the first scales to sizeFactor times the current scale
            // over sizeTime, then back over moveTime; the second waits sizeTime, then moves to the
            // target. With the defaults, a scale of 1 reaches 1.3 after 1 s, then shrinks while
            // moving and ends at 2 s.
            var scaleTo120 = new ScaleTween(TweenScaleMode.Local, sizeFactor * objScale, sizeTime, false, new TweenDelegates.TweenDynamicDelegate(sizeDynamic.Evaluate));
            var scaleToDefault = new ScaleTween(TweenScaleMode.Local, objScale, moveTime, false, new TweenDelegates.TweenDynamicDelegate(moveDynamic.Evaluate));
            var scaleWaitTween = new WaitTween(sizeTime);
            var posToTarget = new PositionTween(TweenPositionMode.Global, target.transform.position, moveTime, false, new TweenDelegates.TweenDynamicDelegate(moveDynamic.Evaluate));

            TweenHelper.RunConcurrent(objToMove,
                new Tween[][] {
                    new Tween[] { scaleTo120, scaleToDefault},
                    new Tween[] { scaleWaitTween, posToTarget},
            },
                null,
                () =>
                {
                    element.gameObject.SetActive(true);
                    gameObject.SetActive(false);
                    Destroy(gameObject);

                    List<GameObject> list = new List<GameObject>(objectsToShake);
                    list.AddRange(element.ObjectsToShake);

                    // The shake list is rebuilt from scratch: the slot's own objects first, then
                    // the ones passed in.
                    shake.ObjectsToShake.Clear();

                    shake.ObjectsToShake.AddRange(element.ObjectsToShake);
                    shake.ObjectsToShake.AddRange(objectsToShake);

                    shake.ShakeCenter.SetValue(element.GetProfileCenterWorldPosition());

                    shake.Run();
                });

            TweenManager.Main.Add(blende, new Tween[] { 
                new AlphaTween(TweenColorMode.DallatoWidget, 0.8f, 0.6f),
                new WaitTween(sizeTime),
                new AlphaTween(TweenColorMode.DallatoWidget, 0f, 0.4f),
            });
        }
    }
}
