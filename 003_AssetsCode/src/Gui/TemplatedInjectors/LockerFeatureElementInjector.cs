/*
 * Injects a LockerFeatureElement and, when overrideValues is set, resizes its Widget and
 * BoxCollider to the inspector size, centering the collider on centerPivot.
 */
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class LockerFeatureElementInjector: TemplatedInjector<LockerFeatureElement>
    {
        [SerializeField] private bool overrideValues = false;
        [SerializeField] private Vector3 centerPivot = new Vector3();
        [SerializeField] private Vector3 size = new Vector3();

        protected override void InitInstance()
        {
            base.InitInstance();
            // With the flag off, the prefab's own sizes are left as they are.
            if (!overrideValues) return;
            var w = Component.gameObject.GetComponent<global::Dallato.Widget>();
            w.Width = size.x;
            w.Height = size.y;
            w.Depth = size.z;
            // The collider gets the same x, y and z values as the widget's width, height and
            // depth.
            var col = Component.gameObject.GetComponent<BoxCollider>();
            col.size = size;
            col.center = centerPivot;
        }
    }
}
