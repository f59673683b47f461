/*
 * Every frame, in edit mode too, places and scales this object's widget so it covers a target
 * widget's volume. The target is targetWidget, or is looked up once from targetGameObject and then
 * kept; with neither, the frame does nothing. The local position is the target volume's point at
 * this widget's pivot minus its point at the target's own pivot. Each scale axis is target size
 * divided by own size.
 */
namespace Dallato
{
    using UnityEngine;

    // Should be attached to plane, scales child by base
    [ExecuteInEditMode]
    [AddComponentMenu("Dallato/Auto Scale")]
    [RequireComponent(typeof(Widget))]
    public class AutoScale: MonoBehaviour
    {
        Widget widget;

        public Widget targetWidget;
        public GameObject targetGameObject;
        
        void Awake ()
        {
            widget = GetComponent<Widget>();
        }

        void Update ()
        {
            if (targetWidget == null)
            {
                // try to get from game object
                if (targetGameObject != null)
                {
                    // have game object
                    targetWidget = targetGameObject.GetComponent<Widget>();
                    if (targetWidget == null)
                    {
                        // no widget
                        return;
                    }
                }
                else {
                    // no game object
                    return;
                }
            }

            if (widget == null)
            {
                widget = GetComponent<Widget>();
            }

            widget.SetLocalPosition(
                targetWidget.volume.GetPoint(widget.Pivot) -
                targetWidget.volume.GetPoint(targetWidget.Pivot)
           );

            // Scaling
            Vector3 scale = Vector3.one;
            // A zero-sized axis keeps scale 1 instead of dividing by zero; e.g. target width 200
            // over widget width 50 gives scale.x 4.
            if (widget.Width != 0.0f)
            {
                scale.x = targetWidget.volume.Width / widget.Width;
            }

            if (widget.Height != 0.0f)
            {
                scale.y = targetWidget.volume.Height / widget.Height;
            }

            if (widget.Depth != 0.0f)
            {
                scale.z = targetWidget.volume.Depth / widget.Depth;
            }

            transform.localScale = scale;
        }
    }
}
