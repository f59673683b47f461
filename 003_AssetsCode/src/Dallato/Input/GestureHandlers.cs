/*
 * Endpoint the gesture detector calls to raise events on one object. Each internal method obtains
 * an info object from Pools and initializes it with this component and the screen position. It
 * then passes the object to the matching EventHandler, hands it to Pools.Free and returns whether
 * a listener used the event. The options supply the thresholds the detector reads, and
 * CreateFrame, recorded in Awake, lets the detector ignore new components for their first frames.
 */
using Dallato.Input.Events;
using Dallato.Utils;
using UnityEngine;

namespace Dallato.Input
{
    public class GestureHandlers : MonoBehaviour
    {        
        [SerializeField]
        GestureOptions options = new GestureOptions();
        
        public EventHandler<TouchDownInfo> touchDown = new EventHandler<TouchDownInfo>();
        public EventHandler<TouchUpInfo> touchUp = new EventHandler<TouchUpInfo>();
        public EventHandler<TapInfo> tap = new EventHandler<TapInfo>();
        public EventHandler<LongPressInfo> longPress = new EventHandler<LongPressInfo>();
        public EventHandler<FlingInfo> fling = new EventHandler<FlingInfo>();
        public EventHandler<PanInfo> move = new EventHandler<PanInfo>();
        public EventHandler<MoveOutInfo> moveOut = new EventHandler<MoveOutInfo>();
        public EventHandler<MoveInInfo> moveIn = new EventHandler<MoveInInfo>();
        public EventHandler<MouseScrollInfo> mouseScroll = new EventHandler<MouseScrollInfo>();
        
        public GestureOptions Options {
            get { return options; }
        }   
        
        
        private void Awake()
        {
            CreateFrame = Time.frameCount;
        }   
        
        /// <summary>
        /// The bool from eventHandler.Invoke is returned unchanged, after gestureInfo has been
        /// handed to Pools.Free.
        /// </summary>
        private bool Invoke<T>(T gestureInfo, EventHandler<T> eventHandler) where T : GestureInfo<T>, new() {
            var used = eventHandler.Invoke(gestureInfo);
            
            Pools.Free(gestureInfo);
            return used;
        }   
        
        internal bool TouchDown(Vector2 position, int pointer)
        {
            return Invoke(Pools.Obtain<TouchDownInfo>().Init(this, new Vector3(position.x, position.y), pointer), touchDown);
        }       
        
        internal bool TouchUp(Vector2 position, int pointer)
        {
            return Invoke(Pools.Obtain<TouchUpInfo>().Init(this, new Vector3(position.x, position.y), pointer), touchUp);
        }   
        
        /// <summary>
        /// count is forwarded as given; the detector passes 1.
        /// </summary>
        internal bool Tap(Vector2 position, int pointer, int count) 
        {
            return Invoke(Pools.Obtain<TapInfo>().Init(this, new Vector3(position.x, position.y), count, pointer), tap);
        }   
        
        internal bool LongPress(Vector2 position)
        {
            return Invoke(Pools.Obtain<LongPressInfo>().Init(this, new Vector3(position.x, position.y)), longPress);
        }
        
        internal bool Fling(Vector2 position, Vector2 velocity, Vector2 lastVelocity, Vector2 delta) 
        {
            return Invoke(Pools.Obtain<FlingInfo>().Init(this, new Vector3(position.x, position.y), velocity, lastVelocity, delta), fling);
        }       
        
        internal bool Move(Vector2 position, int pointer, Vector2 delta)
        {
            return Invoke(Pools.Obtain<PanInfo>().Init(this, new Vector3(position.x, position.y), pointer, delta), move);
        }   
        
        internal bool MoveOut(Vector2 position)
        {
            return Invoke(Pools.Obtain<MoveOutInfo>().Init(this, new Vector3(position.x, position.y)), moveOut);
        }   
        
        internal bool MoveIn(Vector2 position)
        {
            return Invoke(Pools.Obtain<MoveInInfo>().Init(this, new Vector3(position.x, position.y)), moveIn);
        }   
        
        /// <summary>
        /// Takes a Vector3 but only x and y reach the info object.
        /// </summary>
        internal bool MouseScroll(Vector3 position, float delta)
        {
            return Invoke(Pools.Obtain<MouseScrollInfo>().Init(this, new Vector3(position.x, position.y), delta), mouseScroll);
        }       
        
        /// <summary>
        /// Frame number at Awake. The detector ignores this handler at touch down until more than 5
        /// frames later.
        /// </summary>
        public int CreateFrame; //used in detector - prevents gestures of new elements in ListView 
        
        /// <summary>
        /// Clears the listeners of the event handlers named below when the component is destroyed.
        /// </summary>
        private void OnDestroy()
        {
            touchDown.Clear();
            tap.Clear();
            longPress.Clear();
            fling.Clear();
            move.Clear();
            moveOut.Clear();
        }   
    }   
}   
