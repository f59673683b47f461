/*
 * Fits a Widget's height to a vertical stack of child widgets, in edit mode as well as play mode.
 * InitAll fetches the sibling components, collects the active child Widgets under groupParent (or
 * this transform) and forces a size pass. The pass sums their scaled heights, spacing and padding
 * into the widget's Height, then pushes the spacing to PackLayout and the volume size to the
 * BoxCollider.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Dallato
{
    [ExecuteInEditMode]
    public class VerticalStretch : MonoBehaviour
    {
        [SerializeField]
        private float verticalPadding;

        [SerializeField]
        private float objectsSeparationSize;

        [SerializeField]
        private bool resizeOnUpdate;

        [Header("Can be null"), SerializeField]
        private Transform groupParent;

        private List<Widget> objects = new List<Widget>();

        private Widget widget;

        private BoxCollider collider;

        private PackLayout layout;

        private int lastObjectsCount;

        private void Start()
        {
            InitAll();
        }

        private void InitAll()
        {
            InitWidget();
            InitWidgets();
            SetSize(true);
        }

        private void InitWidget()
        {
            widget = GetComponent<Widget>();
            collider = GetComponent<BoxCollider>();
            layout = GetComponent<PackLayout>();
        }

        private void InitWidgets()
        {
            lastObjectsCount = 0;
            objects.Clear();

            // Children are read from groupParent when set, so the stacked widgets need not be
            // direct children.
            var woodTransform = groupParent != null ? groupParent : transform;

            for (var i = 0; i < woodTransform.childCount; i++)
            {
                var wood = woodTransform.GetChild(i);
                var widget = wood.gameObject.GetComponent<Widget>();

                if (wood.gameObject.activeInHierarchy && widget != null)
                {
                    objects.Add(widget);
                }
            }
        }

        private void SetSize(bool forced = false)
        {
            if (objects.Count == lastObjectsCount && !forced)
            {
                return;
            }

            lastObjectsCount = objects.Count;

            var height = 0f;

            foreach (var widget in objects)
            {
                widget.Revalidate();
                // Example: three widgets of height 10 at scale 1, separation 2 and padding 5 give
                // 30 + 4 + 5 = 39.
                height += widget.Height * widget.gameObject.transform.localScale.y;
            }

            height += (objects.Count - 1) * objectsSeparationSize;

            if (layout != null)
            {
                layout.distanceBetweenRows = objectsSeparationSize;
                layout.Revalidate();
            }

            widget.Height = height + verticalPadding;

            if (collider != null)
            {
                // Read after the Height assignment so the collider takes the updated volume size.
                collider.size = GetSize();
            }
        }

        public void ResetSize()
        {
            // The list is empty before Start has run, so the component references are fetched here
            // first.
            if (objects.Count == 0)
            {
                InitWidget();
            }

            InitWidgets();
            SetSize(false);
        }

        public Vector3 GetSize()
        {
            return this.widget.volume.Size;
        }
    }
}
