/*
 * Lets a dragged perk be dropped onto a perk slot. While a drag is in progress, Update finds the
 * nearest created slot each frame and highlights it when the dragged element's position offset is
 * within 80% of that slot's world width and height. On release, the highlighted slot is passed to
 * onElementChosen if it is eligible; otherwise the element snaps back to its initial local
 * position. At most one slot is highlighted at a time.
 */
using Assets.Code.Utils;
using Assets.Code.View.Elements.Animated;
using Assets.Code.View.Windows;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class GearWindowDraggableElement : DragableElement
    {
        /// <summary>
        /// Fraction of a slot's world width and height that the position offset must stay under,
        /// checked on each axis separately.
        /// </summary>
        private static readonly float DETECTION_TOLERANCE = 0.8f;

        public Action<GearWindowPerkSlotElement> onElementChosen;

        [SerializeField]
        private Transform initPosition = default;
        [SerializeField]
        private VirtualElementGroup perkSlots = default;

        private bool highlightElements;
        private GearWindowPerkSlotElement highlightedElement;


        protected override void Awake()
        {
            base.Awake();
            onDragStart += OnDragStart;
            onDragEnd += OnDragEnd;
        }

        private void OnDragStart()
        {
            highlightElements = true;
        }

        private void OnDragEnd()
        {
            highlightElements = false;

            // onElementChosen is invoked without a null check, so a listener must be attached
            // before a drag can end over an eligible slot.
            if (highlightedElement != null && highlightedElement.IsEligible())
                onElementChosen(highlightedElement);
            else
                ReturnToInitPosition();

            // Runs after the choice, so the chosen slot loses its highlight as well.
            StopHighlightingElement();
        }

        private void Update()
        {
            if (highlightElements)
            {
                GearWindowPerkSlotElement element = ClosestValidElement();

                if (element != null)
                    HighlightElement(element);
                else
                    StopHighlightingElement();
            }
        }

        private void HighlightElement(GearWindowPerkSlotElement element)
        {
            // Acts only when the target changes, so a slot that is already highlighted isn't
            // toggled every frame. The previous slot is switched off first.
            if (element != highlightedElement)
            {
                if (highlightedElement != null)
                    highlightedElement.SetHighlight(false);

                element.SetHighlight(true);
                highlightedElement = element;
            }
        }

        private void StopHighlightingElement()
        {
            if (highlightedElement != null)
            {
                highlightedElement.SetHighlight(false);
                highlightedElement = null;
            }
        }

        private GearWindowPerkSlotElement ClosestValidElement()
        {
            float minDist = float.MaxValue;
            VirtualElement closestElem = null;

            // Picks the slot with the smallest Vector2.Distance, so only x and y count even though
            // the positions are Vector3.
            perkSlots.CreatedElements.ForEach(e =>
            {
                float distance = Vector2.Distance(
                    e.gameObject.GetDallatoGlobalPosition(),
                    gameObject.GetDallatoGlobalPosition()
                );

                if (distance < minDist)
                {
                    minDist = distance;
                    closestElem = e;
                }
            });

            // With no created slots, closestElem stays null and no slot is returned.
            return (closestElem != null && IsCloseEnough(closestElem)) ? closestElem.gameObject.GetComponent<GearWindowPerkSlotElement>() : null;
        }

        private bool IsCloseEnough(VirtualElement element)
        {
            // Example: a slot 100 wide and 60 tall accepts offsets under 80 in x and under 48 in
            // y, so an offset of (70, 50) fails on y.
            Rect elementRect = element.widget.GetWorldRect();

            Vector3 elementPosition = element.gameObject.GetDallatoGlobalPosition();
            Vector3 currentPosition = gameObject.GetDallatoGlobalPosition();
            Vector3 deltaPosition = elementPosition - currentPosition;

            bool xMatches = CheckAxis(deltaPosition.x, elementRect.width * DETECTION_TOLERANCE);
            bool yMatches = CheckAxis(deltaPosition.y, elementRect.height * DETECTION_TOLERANCE);
            return xMatches && yMatches;
        }

        private bool CheckAxis(float posDelta, float maxAllowedDist)
        {
            return Mathf.Abs(posDelta) < maxAllowedDist;
        }

        private void ReturnToInitPosition()
        {
            Vector3 localPosition = initPosition.localPosition;
            // Keeps the current z and takes only x and y from initPosition.
            localPosition.z = transform.localPosition.z;
            transform.localPosition = localPosition;
        }

    }
}
