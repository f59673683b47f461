/*
 * Holds two sets of touch handlers, bubbling and capturing. Each set has events for touch phases,
 * presses, releases, clicks and moving out, plus lists of captured and pressed touches. Both sets
 * are cleared when the component is destroyed.
 */
namespace Dallato
{
    using UnityEngine;
    using System.Collections.Generic;

    public class EventListener: MonoBehaviour
    {
        public class Handlers
        {
            public EventHandler<TouchInfo> onTouchBegan     = new EventHandler<TouchInfo>();
            public EventHandler<TouchInfo> onTouchMoved      = new EventHandler<TouchInfo>();
            public EventHandler<TouchInfo> onTouchEnded      = new EventHandler<TouchInfo>();
            public EventHandler<TouchInfo> onPressed         = new EventHandler<TouchInfo>();
            public EventHandler<TouchInfo> onReleased        = new EventHandler<TouchInfo>();
            public EventHandler<TouchInfo> onClicked         = new EventHandler<TouchInfo>();
            public EventHandler<TouchInfo> onTouchMovedOut   = new EventHandler<TouchInfo>();

            public List<TouchInfo> capturedTouches = new List<TouchInfo>();
            public List<TouchInfo> pressedTouches  = new List<TouchInfo>();

            /// <summary>
            /// Runs from a touch's onUpdate and removes itself from there on the end phase. Before
            /// that it fires onReleased only if the touch is still in pressedTouches and drops the
            /// touch from both lists, so an ended touch is released at most once.
            /// </summary>
            public void UpdateTouch(TouchInfo ti)
            {
                if (ti.phase == TouchInfo.Phase.End)
                {
                    if (pressedTouches.Contains(ti))
                    {
                        onReleased.Invoke(ti);
                        pressedTouches.Remove(ti);
                    }

                    capturedTouches.Remove(ti);
                    ti.onUpdate -= UpdateTouch;
                }
            }

            public void Clear()
            {
                onTouchBegan.Clear();
                onTouchMoved.Clear();
                onTouchEnded.Clear();
                onPressed.Clear();
                onReleased.Clear();
                onClicked.Clear();
                onTouchMovedOut.Clear();

                capturedTouches.Clear();
                pressedTouches.Clear();
            }
        }
        
        public Handlers bubbling = new Handlers();
        public Handlers capturing = new Handlers();

        /// <summary>
        /// Clearing on destroy drops all handlers and touch lists of both sets.
        /// </summary>
        void OnDestroy()
        {
            bubbling.Clear();
            capturing.Clear();
        }
    }
}
