/*
 * Animates a booster flying into a TimeBoosterElement on the main screen. Animate records the
 * element, shows the blende overlay and arms a 0.6 s countdown that Update runs down in unscaled
 * time. When the countdown expires, StartAnimation shows the booster sprite with the element's
 * icon, grows it from zero and moves it above the element and back, and then Shake jolts nearby
 * objects according to their distance. OnFinish resets the sprite, tells the element's model that
 * the receive animation finished, hides the overlay and raises onFinished. IsDuringAnimation is
 * true from Animate until that point.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;
using Dallato;

namespace Assets.Code.Gui.Tweens
{
    public class MainscreenWindowShowBoosterTween : MonoBehaviour
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent boosterSprite;
        [SerializeField]
        private Vector3 initBoosterShift = new Vector3(0.0f, 0.0f, 0.0f);
        [SerializeField]
        private GameObject[] objectsToShake;
        [SerializeField]
        private float maxShakePower = 0.03f;
        [SerializeField]
        private float maxShakeDistance = 2.0f;
        [SerializeField]
        private float shakeTime = 0.2f;
        [SerializeField]
        private ParticleSystem particles;
        [SerializeField]
        private GameObject blende;

        /// <summary>
        /// onStarted fires when the sprite appears after the countdown, and onFinished fires after
        /// the shake completes and all state has been reset.
        /// </summary>
        public OrderedDelegate onStarted = new OrderedDelegate();
        public OrderedDelegate onFinished = new OrderedDelegate();

        private Vector3 initScale;
        private Vector3 initPosition;
        private Vector2 shakeCenter;
        private TimeBoosterElement element;
        private bool doAnimate;
        private float timeToAnimation;
        private bool isDuringAnimation;

        /// <summary>
        /// The sprite stays hidden until the countdown in Update expires.
        /// </summary>
        private void Awake()
        {
            boosterSprite.gameObject.SetActive(false);
        }

        private void Update()
        {
            if (!doAnimate) return;

            // Unscaled time keeps the countdown running even when Time.timeScale is 0.
            timeToAnimation -= Time.unscaledDeltaTime;
            if (timeToAnimation >= 0.0f) return;

            doAnimate = false;
            StartAnimation();
        }

        public void Animate(TimeBoosterElement timeBoosterElement)
        {
            element = timeBoosterElement;
            doAnimate = true;
            // The delay before the sprite appears is a fixed 0.6 s, and isDuringAnimation becomes
            // true now, not when the sprite appears.
            timeToAnimation = 0.6f;
            isDuringAnimation = true;
            blende.SetActive(true);
        }

        private void StartAnimation()
        {
            // Position and scale are saved before tweening so that OnFinish can put the sprite
            // back exactly where it was.
            var tr = boosterSprite.transform;
            initScale = tr.localScale;
            initPosition = tr.position;

            boosterSprite.gameObject.SetActive(true);
            boosterSprite.AssetBundleEntryModel = element.Model.Content.SmallIcon;

            // The scale starts at zero so that the first tween grows the sprite from nothing.
            boosterSprite.transform.localScale = Vector3.zero;
            shakeCenter = element.transform.position;

            if (particles != null)
            {
                particles.Play();
            }

            onStarted.Invoke();

            // The scale track goes from 0 to 3x the initial scale in 0.35 s, pauses 0.1 s, then
            // returns to 1x in 0.25 s, 0.7 s in total. The move track reaches the icon position
            // plus initBoosterShift in 0.25 s, pauses 0.2 s, then settles onto the icon in 0.25 s,
            // also 0.7 s. Both move targets are offset by -0.3 on z.
            var scaleUp = new ScaleTween(TweenScaleMode.Local, 3.0f * initScale, 0.35f, true, TweenDynamic.SoftExpire);
            var scaleBack = new ScaleTween(TweenScaleMode.Local, 1.0f * initScale, 0.25f, true, TweenDynamic.LinearAccelerate);
            var moveUp = new PositionTween(TweenPositionMode.Global, element.BoosterIconPosition + initBoosterShift + new Vector3(0f, 0f, -0.3f), 0.25f, true, TweenDynamic.SoftExpire);
            var moveBack = new PositionTween(TweenPositionMode.Global, element.BoosterIconPosition + new Vector3(0f, 0f, -0.3f), 0.25f, true, TweenDynamic.LinearAccelerate);

            TweenHelper.RunConcurrent(
                boosterSprite.gameObject,
                new Tween[][] { new[] { scaleUp, new WaitTween(0.1f), scaleBack }, new[] { moveUp, new WaitTween(0.2f), moveBack } },
                (evt) =>
                {
                    // The particles stop as soon as the upward move finishes, not at the end of
                    // the whole sequence.
                    if (evt.Type != TweenEventType.TweenFinished || evt.Target != moveUp) return;
                    if (particles != null) particles.Stop();
                },
                () =>
                {
                    Shake(OnFinish);
                });
        }

        private void Shake(Action onFinish)
        {
            // Each shaken object increments the semaphore and its tween decrements it on
            // completion; OnRelease hands onFinish to the semaphore.
            var sem = new Semaphore();
            Sound.PlaySoundEffect(SoundName.SWOOSH_1, false);

            foreach (var item in objectsToShake)
            {
                // Null entries in objectsToShake are skipped and are not counted.
                if (item == null) continue;

                sem.Increament();
                var distance = Vector2.Distance(item.transform.position, shakeCenter);
                // InverseLerp(maxShakeDistance, 0, d) is clamped: 1 at distance 0 and 0 at
                // maxShakeDistance or beyond. With the defaults 0.03 and 2.0, an object 0.5 away
                // shakes with 0.03 * 0.75 = 0.0225; the distance uses x and y only.
                var power = maxShakePower * Mathf.InverseLerp(maxShakeDistance, 0.0f, distance);
                var shakeTween = new ShakeTween(TweenPositionMode.Global, new Vector3(power, power, 0.0f), shakeTime);
                TweenManager.Main.Add(item, sem.Decreament, shakeTween);
            }

            sem.OnRelease(true, onFinish);
        }

        private void OnFinish()
        {
            var tr = boosterSprite.transform;

            tr.position = initPosition;
            tr.localScale = initScale;
            boosterSprite.gameObject.SetActive(false);
            element.Model.NotifyReceiveAnimationFinished();
            blende.SetActive(false);
            // The flag is cleared before onFinished is raised, so listeners already see
            // IsDuringAnimation as false.
            isDuringAnimation = false;
            onFinished.Invoke();
        }

        public bool IsDuringAnimation()
        {
            return isDuringAnimation;
        }
    }
}
