/*
 * Draws a polyline as a chain of pooled prefab pieces, one per segment. Each piece is centred
 * between two points, rotated along the segment and scaled on y to half the segment length. The
 * width grows with distance from the given camera, weighted by PerspectiveImpact, and can be
 * raised to a minimum pixel width. The pool size comes from RodLineElements in Awake and can be
 * changed through MaxElements. numberOfActiveCylinders records how many pieces the last draw used,
 * so Hide, Show and the next draw touch only those pieces.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations.RodLines
{
    public class RodLineRenderer : MonoBehaviour
    {
        protected readonly string TAG = "RodLineRenderer";
        /// <summary>
        /// Starts empty, so the first OnMaxElementsChange creates every piece.
        /// </summary>
        GameObject[] cylinders = new GameObject[0];
        private int numberOfActiveCylinders;
        /// <summary>
        /// While this is false DrawShape does nothing, so the pieces keep their old placement until
        /// Show and the next draw.
        /// </summary>
        private bool shown = true;
        private RodLineElements lineElements;
        protected int maxElements;
        private Camera fisheryCamera;
        private const float MIN_EPSILON = 0.0001f;

        void Awake()
        {
            lineElements = GetComponent<RodLineElements>();
            maxElements = lineElements.NumberOfLineParts;
            OnMaxElementsChange();
        }

        /// <summary>
        /// Each segment uses one piece, so numberOfPoints must not exceed maxElements + 1.
        /// </summary>
        public void ReflectShape(Vector3[] points, int numberOfPoints, Camera fisheryCamera)
        {
            this.fisheryCamera = fisheryCamera;
            DrawShape(points, numberOfPoints);
        }

        public void Hide()
        {
            for (int i = 0; i < numberOfActiveCylinders; i++)
            {
                cylinders[i].SetActive(false);
            }
            shown = false;
        }

        public void Show()
        {
            for (int i = 0; i < numberOfActiveCylinders; i++)
            {
                cylinders[i].SetActive(true);
            }
            shown = true;
        }

        private void OnMaxElementsChange()
        {
            // Existing pieces are kept up to the new size, new ones are created with world
            // position kept, and the surplus is destroyed. Example: going from 5 to 3 keeps pieces
            // 0 to 2, destroys 3 and 4, and caps the active count at 3.
            if (cylinders.Length != maxElements)
            {
                GameObject[] cyls = new GameObject[maxElements];
                int i = 0;
                for (; i < cylinders.Length; i++)
                {
                    if (i >= maxElements)
                    {
                        break;
                    }
                    cyls[i] = cylinders[i];
                }
                for (; i < maxElements; i++)
                {
                    var cyl = Instantiate(lineElements.PartPrefab, transform, true);
                    cyls[i] = cyl;
                }
                for (int j = maxElements; j < cylinders.Length; j++)
                {
                    Destroy(cylinders[j]);
                }
                numberOfActiveCylinders = Mathf.Min(numberOfActiveCylinders, maxElements);
                cylinders = cyls;
            }
        }

        private void DrawShape(Vector3[] points, int numberOfPoints)
        {
            if (shown)
            {
                // Segment from point i-1 to point i uses piece i-1.
                int i = 1;
                for (; i < numberOfPoints; i++)
                {
                    var vec = points[i] - points[i - 1];
                    var position = points[i - 1] + vec / 2;
                    var width = GetLineWidth(position);
                    var scale = new Vector3(width, vec.magnitude / 2, width);

                    var cyl = cylinders[i - 1];
                    cyl.transform.position = position;
                    cyl.transform.localRotation = Quaternion.Euler(GetPartRotation(position, points[i]));
                    cyl.transform.localScale = scale;
                    // Only pieces beyond the last active count need to be switched on.
                    if (i - 1 >= numberOfActiveCylinders)
                    {
                        cyl.SetActive(true);
                    }
                }
                // After the loop i equals numberOfPoints, and decrementing gives the first unused
                // piece. Example: 6 were active and 4 points give 3 segments, so pieces 3 to 5 are
                // hidden. With 0 or 1 points, i becomes 0 and all active pieces are hidden.
                i--;
                for (; i < numberOfActiveCylinders; i++)
                {
                    cylinders[i].SetActive(false);
                }
                numberOfActiveCylinders = Mathf.Max(numberOfPoints - 1, 0);
            }
        }

        private float GetLineWidth(Vector3 position)
        {
            // Width is LineWidth * (1 + (d - 1) * (1 - PerspectiveImpact)), where d is the
            // distance to the camera. At d = 1 it equals LineWidth; a PerspectiveImpact of 1 keeps
            // it constant; with 0 and d = 5 it becomes 5 times LineWidth.
            var width = lineElements.LineWidth * (1 + ((position - fisheryCamera.transform.position).magnitude - 1) * (1 - lineElements.PerspectiveImpact));
            if (lineElements.MinWidthInPixels > 0)
            {
                // Moving the screen point MinWidthInPixels to the side and projecting it back
                // gives the world length of that many pixels at the same depth.
                Vector3 screenPos = fisheryCamera.WorldToScreenPoint(position);
                var remWidth = (fisheryCamera.ScreenToWorldPoint(screenPos + new Vector3(lineElements.MinWidthInPixels, 0, 0)) - position).magnitude;
                width = Mathf.Max(width, remWidth);
            }
            return width;
        }

        public int MaxElements
        {
            set
            {
                // Only an actual change resizes the pool.
                if (value != maxElements)
                {
                    maxElements = value;
                    OnMaxElementsChange();
                }
            }
        }

        private Vector3 GetPartRotation(Vector3 startPosition, Vector3 endPosition)
        {
            // The x angle is the segment's angle from world up, taken with acos of dy over its
            // length. The y angle is its heading in the XZ plane from atan2(dx, dz), and it stays
            // 0 when the size of dz is at or below MIN_EPSILON. Both are converted to degrees for
            // Quaternion.Euler.
            var cos = endPosition.z - startPosition.z;
            var Sy = 0f;
            if (Mathf.Abs(cos) > MIN_EPSILON)
            {
                Sy = Mathf.Atan2(endPosition.x - startPosition.x, cos);
            }
            return new Vector3(Mathf.Acos((endPosition.y - startPosition.y) / (endPosition - startPosition).magnitude), Sy, 0) * Mathf.Rad2Deg;
        }
    }
}
