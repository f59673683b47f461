/*
 * Turns a touch that begins on this object into drag events. It hooks the object's bubbling
 * touch-began and click handlers and follows one touch at a time through its onUpdate. It raises
 * started once the touch moves past dragThreshold from its start, moved on each raw position
 * change, and ended when the touch ends. A started or moved handler returning false drops the
 * drag.
 */
using UnityEngine;

namespace Dallato {
    public class DragListener : MonoBehaviour {
        public bool IsDragStarted {
            get { return isDragStarted; }
        }

        public TouchInfo touchInfo;

        // Threshold after which drag is called
        public float dragThreshold = 0.1f;

        public EventHandler<DragListener> onDragStarted = new EventHandler<DragListener>();
        public EventHandler<DragListener> onDragMoved = new EventHandler<DragListener>();
        public EventHandler<DragListener> onDragEnded = new EventHandler<DragListener>();

        bool isDragStarted;
        Vector3 lastPosition;

        void Awake () {
            Util.GetBubblingHandlers (gameObject).onTouchBegan.Add (OnTouchBegan);
            Util.GetBubblingHandlers (gameObject).onClicked.Add (OnClicked);
        }

        void DiscardDrag () {
            touchInfo.onUpdate -= OnUpdate;
            isDragStarted = false;
            touchInfo = null;
        }

        // intercept touches
        bool OnTouchBegan (TouchInfo ti) {
            // Only one touch is followed; touches that begin while one is held are still reported
            // as received but ignored.
            if (touchInfo == null) {
                lastPosition = ti.rawPosition;

                touchInfo = ti;
                touchInfo.onUpdate += OnUpdate;
            }

            return true; // receive touch
        }

        // drag should cancel click
        bool OnClicked (TouchInfo ti) {
            // True only while a touch is followed and has moved more than dragThreshold from its
            // start; e.g. threshold 0.1 and a 0.25 move give true.
            return touchInfo != null && Vector3.Distance (touchInfo.startPosition, touchInfo.position) > dragThreshold;
        }

        void OnUpdate (TouchInfo ti) {
            if (touchInfo.phase == TouchInfo.Phase.End) {
                if (isDragStarted) {
                    onDragEnded.Invoke (this);
                }
                // DiscardDrag unsubscribes and nulls touchInfo, so the next touch-began can be
                // picked up.
                DiscardDrag ();
            } else {
                if (!isDragStarted) {
                    if (Vector3.Distance (touchInfo.startPosition, touchInfo.position) > dragThreshold) {
                        if (onDragStarted.Invoke (this)) {
                            isDragStarted = true;
                        } else {
                            DiscardDrag ();
                        }
                    }
                } else {
                    // don't update if there is no changes
                    if (lastPosition != ti.rawPosition) {
                        if (!onDragMoved.Invoke (this)) {
                            DiscardDrag ();
                        }

                        lastPosition = ti.rawPosition;
                    }
                }
            }
        }
    }
}
