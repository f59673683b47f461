/*
 * Base class for tappable menu elements. Awake wires every gesture except PanStop from the
 * object's GestureHandlers to virtual On methods, which subclasses override to react. By default
 * each handler returns the inverse of isTransparent. BroadcastEvent packs alternating key and
 * value arguments into a Hashtable and passes it, with an event name, to onEvent listeners.
 */
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using System.Collections;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {
    /// <summary>
    /// <para>
    /// Baza dla wszystkich elementów menu.
    /// Ma wbudowaną obsługę interakcji (czyli można go wcisnąć, przytrzymać, etc.)
    /// Zdarzenia można przechwytywać nadpisując metody On...
    /// Wysyłanie zdarzenia:
    /// Zdarzenie składa się z nazwy (np. pressed (wciśnięty), etc...) i danych w postaci klucz->wartość.
    /// Aby wysłać zdarzenie należy skorzystać z funkcji BroadcastEvent.
    /// </para>
    /// </summary>
    public abstract class MenuElement : MonoBehaviour
    {
        /// <summary>
        /// Listeners receive the event name and the key-value table built by BroadcastEvent.
        /// </summary>
        public delegate void EventDelegate(string name, System.Collections.Hashtable parameters);
        public event EventDelegate onEvent;


        [SerializeField]
        protected UnityEngine.Camera camera;

        [SerializeField]
        protected bool isTransparent = true;

        /// <summary>
        /// Subclasses that override Awake must call this base version, or no gesture reaches the On
        /// methods and the camera fallback is skipped.
        /// </summary>
        protected virtual void Awake() 
        {
            GestureHandlers gestureHandlers = Util.GetGestureHandlers (this.gameObject);
	
            // Each handler is wrapped in a lambda, so the virtual call goes to the subclass
            // override at the time the gesture fires.
            gestureHandlers.touchDown.Add(new EventHandler<TouchDownInfo>.EventHandlerDelegate((t) => {
                return this.OnTouchDown(t);
            }));
            
            gestureHandlers.touchUp.Add(new EventHandler<TouchUpInfo>.EventHandlerDelegate((t) => {
                return this.OnTouchUp(t);
            }));
            
            gestureHandlers.tap.Add(new EventHandler<TapInfo>.EventHandlerDelegate((t) => {
                return this.OnTap(t);
            }));
            
            gestureHandlers.longPress.Add(new EventHandler<LongPressInfo>.EventHandlerDelegate((t) => {
                return this.OnLongPress(t);
            }));
            
            gestureHandlers.fling.Add(new EventHandler<FlingInfo>.EventHandlerDelegate((t) => {
                return this.OnFling(t);
            }));
            
            gestureHandlers.move.Add(new EventHandler<PanInfo>.EventHandlerDelegate((t) => {
                return this.OnPan(t);
            }));
            
            gestureHandlers.moveOut.Add(new EventHandler<MoveOutInfo>.EventHandlerDelegate((t) => {
                return this.OnMoveOut(t);
            }));

            if(camera == null) {
                camera = Root.GetInstance().MainCamera;
            }
        }

        protected virtual bool OnTouchDown(TouchDownInfo ti) 
        {
            return !isTransparent;
        }

        protected virtual bool OnTouchUp(TouchUpInfo ti) 
        {
            return !isTransparent;
        }

        protected virtual bool OnTap(TapInfo ti) 
        {
            return !isTransparent;
        }

        protected virtual bool OnLongPress(LongPressInfo ti) 
        {
            return !isTransparent;
        }

        protected virtual bool OnFling(FlingInfo ti) 
        {
            return !isTransparent;
        }

        protected virtual bool OnPan(PanInfo ti) 
        {
            return !isTransparent;
        }

        protected virtual bool OnPanStop(PanStopInfo ti) 
        {
            return !isTransparent;
        }

        protected virtual bool OnMoveOut(MoveOutInfo ti) 
        {
            return !isTransparent;
        }

        /// <summary>
        /// The arguments are read as key, value, key, value; for example, ("id", 3, "on", true)
        /// gives a table with two entries. The count must be even, and keys must be unique because
        /// Hashtable.Add throws on a duplicate key. Nothing is built when there are no listeners.
        /// </summary>
        protected void BroadcastEvent(string type, params System.Object[] paramaters)
        {
            if (onEvent != null) {
                System.Collections.Hashtable parameters = new System.Collections.Hashtable ();
				
                for (int i = 0; i < paramaters.Length; i += 2) {
                    parameters.Add(paramaters[i], paramaters[i+1]);
                }
				
                onEvent(type, parameters);
            }
        }
    }
}
