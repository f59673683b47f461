/*
 * Turns touch events from the primary pointer into gestures and sends them to GestureHandlers
 * components found by a raycast from the main camera through the screen point. The gestures are
 * touch down and up, tap, long press, move, move in and out, and fling; mouse-wheel scroll is
 * polled separately in Update. TouchDown builds a TouchData for each handler hit and keeps the
 * accepted ones in the shared `touches` list. BeforeProcessing and TouchDragged then update and
 * read that list, and TouchUp chooses between fling and tap before clearing it. Hits are ordered
 * nearest first, and most notify loops stop at the first handler that reports the event as used,
 * so a nearer handler can consume a gesture before farther ones see it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dallato.Input.Events;
using Dallato.Options;
using Dallato.Utils;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Time = UnityEngine.Time;

namespace Dallato.Input
{
    public class GestureDetector : InputProcessor
    {
        [SerializeField]
        bool debug;
        
        /// <summary>
        /// Zero-length results for when there is no main camera, so callers can still iterate
        /// without a null check.
        /// </summary>
        private static readonly GameObject[] EMPTY_GAME_OBJECT_TABLE = new GameObject[0];
        private static readonly RaycastHit[] EMPTY_HITS_TABLE = new RaycastHit[0];
        
        /// <summary>
        /// Touches accepted at the latest touch down, kept in nearest-hit order. TouchDown replaces
        /// this list and TouchUp clears it; the to* lists below are refilled on every event to
        /// gather handlers before notifying them.
        /// </summary>
        List<TouchData> touches = new List<TouchData>();
        List<TouchData> toLongPress = new List<TouchData>();
        List<TouchData> toMove = new List<TouchData>();
        List<TouchData> toMoveOut = new List<TouchData>();
        List<TouchData> toMoveIn = new List<TouchData>();
        List<TouchData> toTap = new List<TouchData>();
        List<TouchData> toFling = new List<TouchData>();
        List<GestureHandlers> toMouseScroll = new List<GestureHandlers>(5);
        /// <summary>
        /// Masks found directly on the handler objects hit at touch down. NotifyTouchDown skips a
        /// handler whose nearest mask, on itself or an ancestor, is not in this set.
        /// </summary>
        HashSet<GestureMask> pressedMasks = new HashSet<GestureMask>();
        /// <summary>
        /// Handlers under the pointer at the current drag position, compared against each touch to
        /// detect leaving or re-entering its collider.
        /// </summary>
        List<GestureHandlers> currentHandlersUnderTouch = new List<GestureHandlers>();

        /// <summary>
        /// Filled on first use by GetDefaultHandlers.
        /// </summary>
        GestureHandlers defaultHandlers;
        
        
        /// <summary>
        /// Fires LongPress at most once per touch, once the handler's LongPressTime has passed
        /// since touch down while the pointer stayed inside the tap square. For example, with
        /// initTime 2.0 and LongPressTime 1.1 it fires on the first call at or after time 3.1.
        /// Setting longPressFired also rules the touch out for tap and fling at TouchUp.
        /// </summary>
        public override void BeforeProcessing()
        {
            toLongPress.Clear();
            
            float now = Time.time;
            foreach (TouchData touch in touches)
            {
                if (touch.handler != null)
                {
                    if (now >= touch.initTime + touch.handler.Options.LongPressTime && !touch.longPressFired
                        && touch.inTapSquare)
                    {
                        toLongPress.Add(touch);
                        touch.longPressFired = true;
                    }   
                }   
            }   
            
            if (toLongPress.Count > 0)     
            {
                Notify(toLongPress, d => d.handler.LongPress(d.lastPosition));  
            }   
        }   

        /// <summary>
        /// Raycasts at the touch point and creates one TouchData per handler hit, with init and
        /// last position and time set to now. It returns whether a handler consumed the touch down.
        /// </summary>
        public override bool TouchDown(int screenX, int screenY, int pointer)
        {
            Vector2 position = new Vector2(screenX, screenY);
            // Only pointer 0 is tracked; any other pointer returns false, meaning the event was
            // not consumed.
            if (pointer != 0)
                return false;
             
            var now = Time.time;
            // Handlers whose Awake ran within the last 5 frames are ignored. For example, one
            // created at frame 100 first qualifies at frame 106, since 106 - 100 = 6 > 5.
            var list = GetHandlers(new Vector3(position.x, position.y))
                .Where(h => Time.frameCount - h.CreateFrame > 5)
                .Select(h => new TouchData() {
                    handler = h, 
                    initTime = now, 
                    initPosition = new Vector2(position.x, position.y),
                    lastPosition = new Vector2(position.x, position.y),
                    lastTime = now})
                .ToList();
            // The out argument replaces `touches` with the accepted subset, so the state of any
            // earlier press is dropped.
            return NotifyTouchDown(list, position, out touches);
        }   

        /// <summary>
        /// For every tracked touch, updates the travelled distance, the tap-square and in-collider
        /// flags, whether moving has started, and the velocity. It then sends MoveIn, Move and
        /// MoveOut in that order to every collected touch without checking their results. Both
        /// return paths give false.
        /// </summary>
        public override bool TouchDragged(int screenX, int screenY, int pointer)
        {
            if (pointer != 0)
                return false;
                
            var pos = new Vector2(screenX, screenY);
            var now = Time.time;

            toMove.Clear();
            toMoveOut.Clear();
            toMoveIn.Clear();
            
            currentHandlersUnderTouch.Clear();
            GetHandlers(new Vector3(pos.x, pos.y), currentHandlersUnderTouch);

            foreach (TouchData touch in touches)
            {
                if (!touch.handler.Equals(null))
                {
                    var inOutFired = false;
                    
                    // Adds absolute per-axis steps, so back-and-forth motion still counts: moving
                    // +10 and then -10 in x gives distance.x 20 although the net displacement is
                    // 0.
                    touch.distance = touch.distance + new Vector2(Mathf.Abs(pos.x - touch.lastPosition.x), Mathf.Abs(pos.y - touch.lastPosition.y));
                    
                    // A touch toggles between outside and inside its handler's collider, queuing
                    // exactly one of MoveOut or MoveIn for this event.
                    if (touch.inCollider && !currentHandlersUnderTouch.Contains(touch.handler)) {
                        touch.inCollider = false;
                        inOutFired = true;
                        toMoveOut.Add(touch);
                    }   
                    else if (!touch.inCollider && currentHandlersUnderTouch.Contains(touch.handler)) { 
                        touch.inCollider = true;
                        inOutFired = true;
                        toMoveIn.Add(touch);
                    }   
                    
                    // The tap square is measured from initPosition, and once a touch leaves it the
                    // flag is never set back for this press.
                    if (touch.inTapSquare && !IsWithinTapSquare(touch.handler.Options, pos.x, pos.y, touch.initPosition.x, touch.initPosition.y))
                    {
                        touch.inTapSquare = false;
                    }   

                    // A touch with forbidMove set skips this whole block, including the velocity
                    // and last-position updates.
                    if (!touch.forbidMove)
                    {
                        if ((touch.inTapSquare || touch.handler.Options.Move.ReceiveMoveWhenOutside) || inOutFired)
                        {                   
                            if (!touch.movingStarted)
                            {
                                var moveStart = touch.distance; 
                                // Moving starts only when all three thresholds accept the
                                // accumulated distance: its x part, its y part and its magnitude.
                                if (touch.handler.Options.Move.DistanceToStartX.AcceptSmallerOrEqualThen(moveStart.x) && 
                                    touch.handler.Options.Move.DistanceToStartY.AcceptSmallerOrEqualThen(moveStart.y) &&
                                    touch.handler.Options.Move.DistanceToStart.AcceptSmallerOrEqualThen(moveStart.magnitude))
                                {
                                    touch.movingStarted = true;
                                    
                                    if (touch.handler.Options.Move.BlockOtherMove)
                                    {
                                        // Sets forbidMove on every tracked touch, then clears it
                                        // on this one, so only this touch keeps producing moves.
                                        // Touches later in the same loop are already skipped on
                                        // this event.
                                        touches.ForEach(touch1 => touch1.forbidMove = true);
                                        touch.forbidMove = false;
                                    }   
                                }   
                                
                            }   
                            
                            if (touch.movingStarted)
                            {
                                // The step since the previous drag position; it must be taken
                                // before lastPosition is overwritten below.
                                touch.lastPositionDelta = pos - touch.lastPosition; 
                                toMove.Add(touch);
                            }   
                        }   
                        
                        // Velocity over the last drag step in screen units per second. TouchUp
                        // checks it against the fling limits and passes it to Fling.
                        touch.lastVelocity = (pos - touch.lastPosition) / (now - touch.lastTime);   
                    
                        touch.lastPosition = new Vector2(pos.x, pos.y);
                        touch.lastTime = now;
                    }   
                }   
            }   
            
            foreach (TouchData touch in toMoveIn)
            {
                if (touch.handler != null)
                    touch.handler.MoveIn(pos);
            }   
            
            foreach (TouchData touch in toMove)
            {
                if (touch.handler != null)
                    touch.handler.Move(pos, 0, touch.lastPositionDelta);
            }   
            
            foreach (TouchData touch in toMoveOut)
            {
                if (touch.handler != null)
                    touch.handler.MoveOut(pos);
            }   
            
            return false;
        }   

        /// <summary>
        /// Sends TouchUp to every tracked touch, then classifies each touch as a tap or a fling
        /// candidate and clears the press state. A fling goes out first, and a tap is sent only if
        /// nothing has been used by then.
        /// </summary>
        public override bool TouchUp(int screenX, int screenY, int pointer)
        {
            if (pointer != 0)
                return false;

            Vector2 position = new Vector2(screenX, screenY);
            toTap.Clear();
            toFling.Clear();
            
            bool used = NotifyTouchUp(touches, position);
            
            foreach (TouchData touch in touches)
            {
                if (touch.handler != null)
                {
                    var notInOutChanged = false;
                    
                    // A tap needs the pointer still inside the tap square and no long press. It
                    // also needs either no nearer handler consuming TouchUp, or
                    // TapWhenOtherElementBlock.
                    if (touch.inTapSquare && !touch.longPressFired)
					{
                        if (touch.touchUp || touch.handler.Options.Tap.TapWhenOtherElementBlock)
                        {
                            toTap.Add(touch);  
                            // Marks the touch as a tap so it is not also considered for a fling.
                            notInOutChanged = true;
                        }   
                    }   
                    
                    if (!notInOutChanged && !touch.longPressFired)
                    {
                        if (touch.touchUp || touch.handler.Options.Fling.FlingWhenOtherElementBlock)
                        {
                            // flingTime counts from touch down, and flingDistance is the straight
                            // line from start to release, not the accumulated drag distance. For
                            // example, a start of (100,100) and a release at (160,180) give 100.
                            var flingTime = Time.time - touch.initTime;
                            var flingDistance = (touch.initPosition - position).magnitude;
                            var velocityMagnitude = touch.lastVelocity.magnitude;
                            
                            if (touch.handler.Options.Fling.MinFlingTime.AcceptSmallerOrEqualThen(flingTime) &&
                                touch.handler.Options.Fling.MaxFlingTime.AcceptBiggerOrEqualThen(flingTime) &&
                                touch.handler.Options.Fling.MinFlingDistance.AcceptSmallerOrEqualThen(flingDistance) &&
                                touch.handler.Options.Fling.MaxFlingDistance.AcceptBiggerOrEqualThen(flingDistance) &&
                                touch.handler.Options.Fling.MinFlingLastVelocity.AcceptSmallerOrEqualThen(velocityMagnitude) &&
                                touch.handler.Options.Fling.MaxFlingLastVelocity.AcceptBiggerOrEqualThen(velocityMagnitude))
                            {
                                toFling.Add(touch);
                                // Points from the release point back toward the start, the
                                // opposite of the delta passed to Fling. The example above over
                                // 0.5 s gives (-120,-160).
                                touch.touchVelocity = (touch.initPosition - position) / flingTime;
                            }   
                        }   
                    }   
                }   
            }   
            
            used |= Notify(toFling, d => d.handler.Fling(position, d.touchVelocity, d.lastVelocity, position - d.initPosition));    
            if (!used)
                used |= Notify(toTap, d => d.handler.Tap(position, pointer, 1));
            

            // Clearing here leaves BeforeProcessing and TouchDragged with nothing to do until the
            // next touch down.
            touches.Clear();
            return used;
        }       
        
        /// <summary>
        /// Polls the wheel once per frame and ignores deltas of 0.0001 or smaller in magnitude.
        /// </summary>
        void Update()
        {
            float mouseScrollDelta = UnityEngine.Input.mouseScrollDelta.y;
            if (Mathf.Abs(mouseScrollDelta) > 0.0001f)
                UpdateMouseScroll(mouseScrollDelta);    
        }   
        
        void UpdateMouseScroll(float delta)
        {
            toMouseScroll.Clear();
            
            Vector3 position = UnityEngine.Input.mousePosition;
            GetHandlers(new Vector3(position.x, position.y, -10), toMouseScroll);
            // Drops handlers that disallow scrolling or need a bigger step. For example,
            // MinimalDelta 0.5 removes a handler for a delta of -0.3.
            toMouseScroll.RemoveAll(g => !g.Options.MouseScroll.AllowMouseScroll || g.Options.MouseScroll.MinimalDelta > Mathf.Abs(delta));
            
            foreach (var h in toMouseScroll)
            {
                // The nearest handler that returns true consumes the scroll, and farther handlers
                // are not called.
                if (h.MouseScroll(position, delta))
                    return;
            }   
        }   
        
        List<GestureHandlers> GetHandlers(Vector3 position)
        {
            List<GestureHandlers> list = new List<GestureHandlers>();
            GetHandlers(position, list);
            
            return list;
        }   
        
        /// <summary>
        /// Only checks the hit object itself, not its parents, and appends to the list without
        /// clearing it, in nearest-first order.
        /// </summary>
        void GetHandlers(Vector3 position, List<GestureHandlers> list)
        {
            foreach (RaycastHit hit in GetHitsSimple(position))
            {
                var handler = hit.transform.gameObject.GetComponent<GestureHandlers>();
                if (handler != null)
                {
                    list.Add(handler);
                }   
            }   
        }   
        
        GameObject[] GetHits(Vector3 position)
 		{
 			if (Root.GetInstance().MainCamera == null)
 			{
                return EMPTY_GAME_OBJECT_TABLE;
            }   
            
            return Array.ConvertAll(GetHitsSimple(position), h => h.transform.gameObject);
        }   
        
        RaycastHit[] GetHitsSimple(Vector3 position)
 		{
 			if (Root.GetInstance().MainCamera == null)
 			{
                return EMPTY_HITS_TABLE;
            }   
            
            Ray ray = Root.GetInstance().MainCamera.ScreenPointToRay(position);  
            // The ray is 100 units long. RaycastAll gives hits in no set order, so the sort puts
            // them in ascending distance.
            RaycastHit[] hitsArray =  Physics.RaycastAll (ray, 100);  
            Array.Sort(hitsArray, (a, b) => a.distance.CompareTo(b.distance));
            return hitsArray;
        }   
        
        /// <summary>
        /// Each unblocked handler that passes the mask and filter checks is added to pressedTouches
        /// before its TouchDown runs. The loop stops at the first handler that returns true, so
        /// that handler is the last one tracked and farther handlers get no gestures for this
        /// press.
        /// </summary>
        bool NotifyTouchDown (List<TouchData> possibleTouches, Vector2 position, out List<TouchData> pressedTouches) { 
            
            pressedTouches = new List<TouchData>();
                
			pressedMasks.Clear();
			// Masks are taken only from the hit handler's own object, while the check below
			// searches the handler's object and its ancestors.
			possibleTouches.ForEach(t => {
				var mask = t.handler.GetComponent<GestureMask>();
				if (mask != null)
					pressedMasks.Add(mask);
				});
			
            foreach (TouchData touch in possibleTouches)
            {
                if (touch.handler != null && !touch.handler.Options.IsBlocked)
                {
                	var mask = touch.handler.gameObject.GetComponentInParent<GestureMask>();
                	// A masked handler receives touches only when its mask object was itself hit
                	// at this point.
                	if (mask != null && !pressedMasks.Contains(mask))
                		continue;

                    var filter = touch.handler.gameObject.GetComponentInParent<GestureFilter>();
                    // A GestureFilter on the handler or an ancestor that reports IsFiltered
                    // suppresses the touch.
                    if (filter == null || !filter.IsFiltered)
                    {   
                    
                        if (debug)
                            Debug.Log("[GESTURE DETECTOR]: NotifyTouchDown " + touch.handler.name);
                        
                        pressedTouches.Add(touch);
                        if (touch.handler.TouchDown(position, 0))
                            return true;
                    }   
                }   
            }   
            
            return false;
        }       
        
        bool NotifyTouchUp (List<TouchData> possibleTouches, Vector2 position)  
        {
            bool used = false;  
            foreach (TouchData touch in possibleTouches)
            {
                if (touch.handler != null)
                {
                    // Every handler gets TouchUp, but touchUp stays true only while no nearer
                    // handler has returned true. TouchUp reads it when choosing a tap or fling.
                    touch.touchUp = !used;
                    
                    used |= touch.handler.TouchUp(position, 0);
                }   
            }   
            
            return false;
        }           
        
        /// <summary>
        /// Calls func in list order for touches whose handler is still there, and stops at the
        /// first that returns true.
        /// </summary>
        bool Notify(List<TouchData> touches, Func<TouchData, bool> func)
        {
            foreach (TouchData touch in touches)
            {
                if (touch.handler != null)
                {
                    if (func(touch))
                        return true;
                }   
            }   
            
            return false;           
        }   
       
        /// <summary>
        /// Uses a strict comparison on each axis around the start point. With size 20 and a start
        /// of (100,100), (119,100) is inside and (120,100) is not.
        /// </summary>
        bool IsWithinTapSquare(GestureOptions options, float x, float y, float centerX, float centerY) 
        {
            return Mathf.Abs(x - centerX) < options.Tap.TapSquareSize && Mathf.Abs(y - centerY) < options.Tap.TapSquareSize;
        }   
        
        private GestureHandlers GetDefaultHandlers() 
        {
            if (defaultHandlers == null)
                defaultHandlers = Root.GetInstance().GetComponent<GestureHandlers>();
            
            return defaultHandlers;
        }   
        
        /// <summary>
        /// Per-handler state for a single press, created at touch down.
        /// </summary>
        class TouchData
        {
            public GestureHandlers handler;
            public Vector2 initPosition;
            public float initTime;

            public Vector2 lastPosition;
            public Vector2 lastPositionDelta;
            public Vector2 lastVelocity;
            public Vector2 touchVelocity;
            public float lastTime;

            public bool movingStarted = false;
            public bool forbidMove = false;
            public bool touchUp = false;
            public bool longPressFired = false;
            
            /// <summary>
            /// Both flags start true because the press began on this handler's collider at
            /// initPosition.
            /// </summary>
            public bool inTapSquare = true;
            public bool inCollider = true;
            public Vector2 distance = Vector2.zero;
        }       
    }   
}   
