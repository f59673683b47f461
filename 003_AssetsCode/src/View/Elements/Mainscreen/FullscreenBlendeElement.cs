/*
 * Full-screen blend layer. Show hides other active blendes unless they are marked to persist. It
 * then reparents this blende under the enclosing Gui.Window with neutral scale and rotation and
 * zero local y, and remembers its parent and position so Hide can restore them. Taps and touch-ups
 * on it raise clicked, and LateUpdate can pin its z while it is shown.
 */
using System;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary>
    /// Element that creates blend when displayed, consumes all taps and notifies when blend is tapped.
    /// </summary>
    [RequireComponent(typeof(AnchoredWidget))]
    public class FullscreenBlendeElement : MonoBehaviour
    {
        /// <summary>
        /// Event emitted when blende is clicked.
        /// </summary>
        public OrderedDelegate clicked = new OrderedDelegate();

        [SerializeField]
        private bool notifyClickOnTap = true;
        [SerializeField]
        private bool notifyClickOnTouchUp = true;

        private Transform initParent;
        private AnchoredWidget widget;
        /// <summary>
        /// Set by Show so that Awake, which runs when Show first activates the object, does not
        /// deactivate it again.
        /// </summary>
        private bool wasShown;
        private Vector3 initPosition;
        private Color initColor;
        /// <summary>
        /// World z captured just before reparenting in Show and cleared by Hide; while it has a
        /// value, LateUpdate treats the blende as shown.
        /// </summary>
        private float? forcedZ;
        /// <summary>
        /// Local z that LateUpdate applies when persistGlobalZ is set; values within 0.01 of zero
        /// mean the captured world z is kept instead.
        /// </summary>
        public float positionZ = 0f;
        [SerializeField]
        private bool persistGlobalZ = false;
        [SerializeField]
        private bool persistOnSceneWhenOtherBlendeIsShown = false;

        private Transform transformCache;

        public bool PersistGlobalZ { set { persistGlobalZ = value; } }

        private void Awake()
        {
            transformCache = transform;
            if (notifyClickOnTap)
            {
                Util.GetGestureHandlers(gameObject).tap.Add(delegate(TapInfo ti)
                    {
                        clicked.Invoke();
                        return false;
                    });
            } 
            if (notifyClickOnTouchUp)
            {
                Util.GetGestureHandlers(gameObject).touchUp.Add(delegate(TouchUpInfo ti)
                    {
                        clicked.Invoke();
                        return false;
                    });
            }
            widget = GetComponent<AnchoredWidget>();
            // A blende that was never shown starts hidden and stays inactive until Show.
            if (!wasShown)
            {
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Show blende and move it under the parent window.
        /// </summary>
        public void Show()
        {
            foreach (var b in Resources.FindObjectsOfTypeAll<FullscreenBlendeElement>())
            { 
                // Blendes flagged persistOnSceneWhenOtherBlendeIsShown stay visible; every other
                // active blende is hidden first.
                if (b.gameObject.activeInHierarchy && b != this && !b.persistOnSceneWhenOtherBlendeIsShown)
                {
                    b.Hide();
                }
            }
            wasShown = true;
            
            // A repeated Show on an active blende stops here, after the other blendes are hidden.
            // This keeps the stored parent and position from being overwritten with the
            // window-parented ones.
            if (gameObject.activeSelf)
            {
                return;
            }
            forcedZ = transform.position.z;
            gameObject.SetActive(true);
            widget = GetComponent<AnchoredWidget>();
            initPosition = widget.GetLocalPosition();
            // The stored position drops y, so Hide puts the blende back at y zero.
            initPosition = new Vector3(initPosition.x, 0, initPosition.z);
            initParent = transform.parent;
            transform.parent = gameObject.GetComponentInParent<Gui.Window>().transform;
            widget.ForceRevalidate();
            transform.localScale = Vector3.one;
            transformCache.localRotation = Quaternion.identity;
            Vector3 localPosition = transformCache.localPosition;
            localPosition = new Vector3(localPosition.x, 0, localPosition.z);
            transformCache.localPosition = localPosition;
        }

        /// <summary>
        /// Hide blende and restore its original parent and position.
        /// </summary>
        public void Hide()
        {
            // Hide does nothing on a blende that is inactive or whose widget was never fetched.
            if (!gameObject.activeSelf || widget == null)
            {
                return;
            }
            transform.parent = initParent;
            widget.Revalidate();
            widget.SetLocalPosition(initPosition);
            widget.Revalidate();
            widget.transform.localPosition = initPosition;
            gameObject.SetActive(false);
            forcedZ = null;
        }

        private void LateUpdate()
        {
            // Example: with positionZ 0.005, world z stays at the value captured in Show; with
            // positionZ -2, local z is set to -2 every frame.
            if (persistGlobalZ && forcedZ.HasValue)
            {
                if (Math.Abs(positionZ) < 0.01f)
                {
                    Vector3 position = transformCache.position;
                    position = new Vector3(position.x, position.y, forcedZ.Value);
                    transformCache.position = position;
                }
                else
                {
                    Vector3 localPosition = transformCache.localPosition;
                    localPosition = new Vector3(localPosition.x, localPosition.y, positionZ);
                    transformCache.localPosition = localPosition;
                }

            }
        }
    }
}
