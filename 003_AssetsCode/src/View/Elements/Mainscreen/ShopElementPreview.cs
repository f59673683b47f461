/*
 * Runs the zoom-in preview of a shop item slot. Setup moves the slot's preview root toward the
 * anchor while scaling it up, fades in the background and payment root, and fades out the price
 * root; Close plays the reverse. Input is blocked for each transition and unlocked in OnShown or
 * OnHidden. Each of those fires through a Semaphore that every one of the five tweens decrements
 * on completion. The slot's Before and After hooks bracket each phase. Callbacks queued through
 * OnNextHidden run after the next hide completes.
 */
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ShopElementPreview : MonoBehaviour
    {
        [SerializeField]
        private Vector2 anchorPivot = new Vector2(0.5f, 0.5f);
        [SerializeField]
        private Vector2 elementPivot = new Vector2(0.5f, 0.5f);
        [SerializeField]
        private float showTime = 0.3f;
        [SerializeField]
        private float hideTime = 0.3f;
        [SerializeField]
        private float scaleFactor = 1.7f;
        [SerializeField]
        private Widget anchor;
        [SerializeField]
        private Widget background;

        [SerializeField]
        private AnimationCurve showDynamic;
        [SerializeField]
        private AnimationCurve hideDynamic;
        
        private bool isShown;
        private bool isDuringHide;

        private Color initColor;
        private Vector3 initScale;
        private Vector3 initPosition;
        private Vector3 initPaymentsPosition;

        private IShopItemSlot slot;
        private System.Action hidden;

        public bool IsShown
        {
            get { return isShown; }
        }

        void Awake()
        {
            // The background's authored colour is kept so the show tween can fade back to its
            // original alpha. The background starts fully transparent and inactive.
            initColor = background.Color;
            background.Color = initColor.GetWithAlpha(0);
            background.gameObject.SetActive(false);

            background.gameObject.GetGestureHandlers().tap.Add(OnBackgroundTaped);
        }

        public void Setup(IShopItemSlot slot)
        {
            this.slot = slot;
            slot.BeforePreviewShown();
            // Each tween is counted before it is added and decrements the count when done, so
            // OnShown waits for all five.
            var semaphore = new Semaphore();
            this.isShown = true;

            slot.PaymentRoot.gameObject.SetActive(true);
            background.gameObject.SetActive(true);
            Root.GetInstance().BlockInput();
            
            // Position, scale and payment position are captured before any tween starts, so Close
            // and OnHidden can restore them.
            initPosition = slot.PreviewRoot.transform.position;
            initScale = slot.PreviewRoot.transform.localScale;
            initPaymentsPosition = slot.PaymentRoot.GetLocalPosition();

            semaphore.Increament();
            TweenManager.Main.Add(slot.PreviewRoot, semaphore.Decreament, new PositionTween(TweenPositionMode.DallatoGlobal, GetTargetPosition(slot), showTime, true, showDynamic.Evaluate));
            semaphore.Increament();
            TweenManager.Main.Add(slot.PreviewRoot, semaphore.Decreament, new ScaleTween(TweenScaleMode.Local, initScale * scaleFactor, showTime, true, showDynamic.Evaluate));
            semaphore.Increament();
            TweenManager.Main.Add(background, semaphore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, initColor.a, showTime, true, showDynamic.Evaluate));
            semaphore.Increament();
            TweenManager.Main.Add(slot.PriceRoot, semaphore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 0, hideTime, true, hideDynamic.Evaluate));
            semaphore.Increament();
            // The payment root is made transparent first, so its fade to 1 starts from invisible.
            slot.PaymentRoot.Color = Color.white.GetWithAlpha(0);
            TweenManager.Main.Add(slot.PaymentRoot, semaphore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 1, hideTime, true, hideDynamic.Evaluate));

            semaphore.OnRelease(true, OnShown);
            // Removing before adding keeps Close subscribed only once, even when Setup runs again
            // for the same slot.
            slot.hidePreview -= Close;
            slot.hidePreview += Close;
        }

        public void OnNextHidden(System.Action hidden)
        {
            OnNextHidden(false, hidden);
        }

        public void OnNextHidden(bool forceClose, System.Action hidden)
        {
            // When nothing is shown the callback runs at once. Otherwise it waits for OnHidden,
            // and forceClose starts the hide now.
            if(isShown)
            {
                this.hidden += hidden;
                if(forceClose)
                {
                    Close();
                }
            }
            else
            {
                hidden();
            }
        }

        public void Close()
        {
            // The flag ignores repeated Close calls, such as background taps or hidePreview, while
            // a hide is already running.
            if(!isDuringHide)
            {
                isDuringHide = true;
                Root.GetInstance().BlockInput();
                // The price root is reactivated only for buyable items before it fades back in.
                slot.PriceRoot.gameObject.SetActive(slot.Model.IsBuyable);

                slot.BeforePreviewHide();
                slot.hidePreview -= Close;

                var semaphore = new Semaphore();

                semaphore.Increament();
                TweenManager.Main.Add(slot.PreviewRoot, semaphore.Decreament, new PositionTween(TweenPositionMode.DallatoGlobal, initPosition, hideTime, true, hideDynamic.Evaluate));
                semaphore.Increament();
                TweenManager.Main.Add(slot.PreviewRoot, semaphore.Decreament, new ScaleTween(TweenScaleMode.Local, initScale, hideTime, true, hideDynamic.Evaluate));
                semaphore.Increament();
                TweenManager.Main.Add(background, semaphore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 0, hideTime, true, hideDynamic.Evaluate));
                semaphore.Increament();
                TweenManager.Main.Add(slot.PriceRoot, semaphore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 1, hideTime, true, hideDynamic.Evaluate));
                semaphore.Increament();
                TweenManager.Main.Add(slot.PaymentRoot, semaphore.Decreament, new AlphaTween(TweenColorMode.DallatoWidget, 0, hideTime, true, hideDynamic.Evaluate));

                semaphore.OnRelease(OnHidden);
            }
        }

        private Vector3 GetTargetPosition(IShopItemSlot slot)
        {
            // Both pivot points are read as world-space bounds positions. Adding their difference
            // moves the preview's elementPivot onto the anchor's anchorPivot. With both pivots at
            // 0.5, the preview's centre lands on the anchor's centre, at the anchor's z.
            Vector2 pivotOffset = slot.PreviewRoot.volume.GetWorldBounds(slot.PreviewRoot.transform).GetPosition(elementPivot);
            Vector3 targetOffset = slot.PreviewRoot.volume.GetWorldBounds(anchor.transform).GetPosition(anchorPivot) - pivotOffset;
            Vector3 targetPos = slot.PreviewRoot.transform.position + targetOffset;
            targetPos.z = anchor.transform.position.z;
            return targetPos;
        }

        private void OnShown()
        {
            Root.GetInstance().UnlockInput();
            slot.AfterPreviewShown();
            // The price root is deactivated after its fade-out, so it stays hidden for the rest of
            // the preview.
            slot.PriceRoot.gameObject.SetActive(false);
        }

        private bool OnBackgroundTaped(TapInfo to)
        {
            Close();
            return true;
        }

        private void OnHidden()
        {
            isDuringHide = false;
            background.gameObject.SetActive(false);
            Root.GetInstance().UnlockInput();

            // The payment root goes back to the local position captured in Setup before it is
            // deactivated.
            slot.PaymentRoot.SetLocalPosition(initPaymentsPosition);
            slot.PaymentRoot.gameObject.SetActive(false);
            slot.AfterPreviewHide();
            // isShown is cleared before the callbacks run, so an OnNextHidden call made inside one
            // runs immediately instead of waiting for another hide.
            isShown = false;
            
            if (hidden != null)
            {
                hidden();
                // Cleared after running, so each queued callback fires only once.
                hidden = null;
            }
        }

        public IShopItemSlot Slot
        {
            get { return slot; }
        }
    }
}
