/*
 * Registers one handler for six gesture kinds on its own GameObject. The handler returns true for
 * every gesture it receives.
 */
using Dallato;
using UnityEngine;
using Dallato.Input.Events;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class TouchBlocker : MonoBehaviour {

        // Use this for initialization
        void Awake () {
            var handlers = Util.GetGestureHandlers(this.gameObject);

            handlers.touchDown.Add(OnTouch);
            handlers.tap.Add(OnTouch);
            handlers.longPress.Add(OnTouch);
            handlers.fling.Add(OnTouch);
            handlers.move.Add(OnTouch);
            handlers.moveOut.Add(OnTouch);
        }

        bool OnTouch(GestureInfo touchInfo)
        {
            return true;
        }
    }
}
