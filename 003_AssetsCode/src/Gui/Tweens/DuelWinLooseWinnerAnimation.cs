/*
 * Runs the winner sequence at the end of a duel. StartAnimation launches a coroutine that waits
 * delayBeforeAnimation, fills playerElement with the winner's profile, hides the real slot
 * element, fires the animator trigger and reveals one hook per anchor at half-second steps. It
 * then scales objToMove up and back while moving it onto the target, and fades the blende overlay
 * in and out. When the movement completes, it restores the slot, destroys this object and shakes
 * the slot's and the caller's objects around the slot's profile center.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Duel;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public class DuelWinLooseWinnerAnimation : MonoBehaviour
    {
        [SerializeField]
        private float delayBeforeAnimation = 0.3f;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private GameObject objToMove;
        [SerializeField]
        private PlayerElement playerElement;
        [SerializeField]
        private GameObject blende;
        [SerializeField]
        private float sizeTime = 1f;
        [SerializeField]
        private float sizeFactor = 1.3f;
        [SerializeField]
        private AnimationCurve sizeDynamic = AnimationCurve.Linear(0.0f, 0.0f, 1f, 1f);
        [SerializeField]
        private float moveTime = 1f;
        [SerializeField]
        private AnimationCurve moveDynamic = AnimationCurve.Linear(0.0f, 0.0f, 1f, 1f);
        [SerializeField]
        private ShakeAnimation shake;
        [SerializeField]
        private GameObject[] hooks;

        /// <summary>
        /// This is the slot that stays hidden during the sequence and reappears when the move
        /// finishes; it is kept in a field because the tween completion callback needs it.
        /// </summary>
        private DuelPlayerSlotElement element;

        public void StartAnimation(PlayerProfileModel playerModel, DuelPlayerSlotElement element,
            int anchors,
            GameObject target, GameObject[] objectsToShake)
        {
            StartCoroutine(DoStartAnimation(playerModel, element, anchors, target, objectsToShake));
        }

        private IEnumerator DoStartAnimation(PlayerProfileModel playerModel, DuelPlayerSlotElement element,
            int anchors,
            GameObject target, GameObject[] objectsToShake)
        {
            yield return new WaitForSeconds(delayBeforeAnimation);

            this.element = element;
            playerElement.Setup(playerModel);
            element.gameObject.SetActive(false);

            animator.SetTrigger("winnerAnimation");

            // anchors must not exceed hooks.Length. For example, anchors = 3 reveals hooks 0, 1
            // and 2 at 0.5 s, 1.0 s and 1.5 s after the trigger.
            for (int count = anchors, i = 0; i < count; i++)
            {
                yield return new WaitForSeconds(0.5f);
                hooks[i].GetComponentInChildren<Animator>().SetTrigger("showHook");
            }
            AnimatePlayerSlot(target, objectsToShake);
        }

        private void AnimatePlayerSlot(GameObject target, GameObject[] objectsToShake)
        {
            objToMove.GetComponent<global::Dallato.Widget>().suppressRevalidate = true;
            var initScale = objToMove.transform.localScale;
            // With the defaults sizeFactor 1.3, sizeTime 1 and moveTime 1, a scale of 1 grows to
            // 1.3 over the first second and returns over the next second. Meanwhile the second
            // track waits 1 s and then moves to the target, so scaling back and moving happen
            // together.
            var scaleUp = new ScaleTween(TweenScaleMode.Local, sizeFactor * initScale, sizeTime, false, sizeDynamic.Evaluate);
            var scaleBack = new ScaleTween(TweenScaleMode.Local, initScale, moveTime, false, moveDynamic.Evaluate);
            var waitA = new WaitTween(sizeTime);
            var moveWidget = new PositionTween(TweenPositionMode.Global, target.transform.position, moveTime, false, moveDynamic.Evaluate);

            TweenHelper.RunConcurrent(objToMove,
                new Tween[][] { new[] { scaleUp, scaleBack }, new[] { waitA, moveWidget } },
                null,
                () =>
                {
                    // In the completion callback, the slot is shown again, this object is
                    // deactivated and destroyed, and the shake list is rebuilt from the slot's and
                    // the caller's objects before running.
                    element.gameObject.SetActive(true);
                    gameObject.SetActive(false);
                    // Destroy is deferred to the end of the frame, so the lines below still run
                    // and can use this component's fields.
                    Destroy(gameObject);
                    // Clearing the list first keeps objects from an earlier run out of this shake.
                    shake.ObjectsToShake.Clear();
                    shake.ObjectsToShake.AddRange(element.ObjectsToShake);
                    shake.ObjectsToShake.AddRange(objectsToShake);
                    shake.ShakeCenter.SetValue(element.GetProfileCenterWorldPosition());
                    shake.Run();
                });

            // The overlay fades to 0.8 alpha in 0.6 s, holds for sizeTime, then fades to 0 in 0.4
            // s. With sizeTime 1 that is 2 s in total, running independently of the move tracks.
            TweenManager.Main.Add(blende,
                new Tween[] {
                    new AlphaTween(TweenColorMode.DallatoWidget, 0.8f, 0.6f, false, null),
                    new WaitTween(sizeTime),
                    new AlphaTween(TweenColorMode.DallatoWidget, 0.0f, 0.4f, false, null),
                });
        }
    }
}
