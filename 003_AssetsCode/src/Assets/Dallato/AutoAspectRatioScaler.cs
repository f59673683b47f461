/*
 * Shrinks and moves a Dallato widget when the screen is wider than 16:9, so that it keeps its
 * distance to a chosen edge or corner of its parent widget. On Start it computes a factor of
 * (16/9) divided by the screen aspect. It caches the widget's original size, scale and position
 * and the parent's size, and records the gaps between the widget and each parent edge. Depending
 * on the two mode flags it then scales only the transform, shrinks and moves the widget, or
 * measures the shrink and restores the size before moving. Shrinking must come before the delta
 * calculation, which comes before fixing the position and applying the anchor offset in
 * Reposition.
 */
using UnityEngine;
namespace Assets.Dallato
{
    public class AutoAspectRatioScaler : MonoBehaviour
    {
        [SerializeField]
        private ScalerAnchor anchorPosition = ScalerAnchor.CENTER;
        [SerializeField]
        private bool onlyReposition;
        [SerializeField]
        private bool onlyRescale;
        [SerializeField]
        private bool updateInEditor;
        private global::Dallato.Widget widget;
        private global::Dallato.Widget parentWidget;
        private float screenWidth;
        private float screenHeight;
        private float actualScaleFactor = 1f;
        private bool initialized;
        private float deltaXPositive;
        private float deltaXNegative;
        private float deltaYPositive;
        private float deltaYNegative;
        private Vector3 origScale;
        private Vector3 originalPosition;
        private Vector3 fixedPosition;
        /// <summary>
        /// Index 0 holds the parent's size, 1 the widget's size at Init, and 2 the widget's size
        /// measured after Rescale.
        /// </summary>
        private float[] heights = new float[3];
        private float[] widths = new float[3];
        /// <summary>
        /// Gaps from the widget to the parent edges, measured as if localPosition were the widget
        /// centre relative to the parent centre: 0 is right/top and 1 is left/bottom at Init, while
        /// 2 and 3 are the same gaps after rescaling.
        /// </summary>
        private float[] deltasY = new float[4];
        private float[] deltasX = new float[4];
        private float scale;
        private void Start()
        {
            // At 16:9 or narrower nothing happens. Past this point the factor computed in Init is
            // always below 1, e.g. 2560x1080 gives about 1.778 / 2.370 = 0.75.
            if (((float)Screen.width / (float)Screen.height) <= 16f / 9f) return;
            // On the first run initialized is still false, so Init does the setup.
            if (!this.initialized) {
                this.Init();
                return;
            }
            if (!this.onlyReposition && !this.onlyRescale) {
                this.RescaleAndReposition();
                return;
            }
            if (this.onlyReposition) {
                this.Reposition();
            }
        }
        private void Init()
        {
            this.scale = 16f / 9f / ((float)Screen.width / (float)Screen.height);
            this.originalPosition = base.transform.localPosition;
            this.origScale = base.transform.localScale;
            this.widget = base.GetComponent<global::Dallato.Widget>();
            // Without a parent the error is logged but setup continues: SetSizesAndDeltas treats
            // the parent size as 0 and sets initialized back to true.
            if (base.transform.parent != null) {
                this.parentWidget = base.transform.parent.gameObject.GetComponent<global::Dallato.Widget>();
            }
            else {
                Debug.LogError(string.Format("{0} has No Parent!", this.gameObject.name));
                this.initialized = false;
            }
            // A missing widget stops setup before any size is read, so initialized stays false.
            if (!this.widget) {
                Debug.LogError(string.Format("No Widget in {0}!", this.gameObject.name));
                this.initialized = false;
                return;
            }
            this.SetSizesAndDeltas();
            if (this.initialized) {
                if (this.onlyReposition) {
                    this.OnlyReposition();
                }
                else if (this.onlyRescale) {
                    // Rescale-only mode changes just the transform scale; the widget's Width and
                    // Height stay as they were.
                    base.transform.localScale = new Vector3(this.origScale.x * this.scale, this.origScale.y * this.scale, this.origScale.z * this.scale);
                }
                else {
                    // The full path runs 0.025 seconds later through Invoke, which finds the
                    // method by this name string, so renaming RescaleAndReposition would break it.
                    base.Invoke("RescaleAndReposition", 0.025f);
                }
            }
        }
        private void Update()
        {
        }
        /// <summary>
        /// Shrinks the widget only to measure how its edge gaps grow, keeps the doubled growth,
        /// then restores the original scale and size before moving it.
        /// </summary>
        private void OnlyReposition()
        {
            this.Rescale();
            this.CalculateOnlyRepositionDeltas();
            this.fixedPosition = base.transform.localPosition;
            base.transform.localScale = this.origScale;
            this.widget.Width = this.widths[1];
            this.widget.Height = this.heights[1];
            this.Reposition();
        }
        private void RescaleAndReposition()
        {
            this.Rescale();
            this.CalculateRepositionDeltas();
            this.FixPosition();
            this.Reposition();
        }
        /// <summary>
        /// Applies only when the factor differs from the last applied one (initially 1) and is at
        /// most 1. The new size is computed from the size cached at Init, not from the current one.
        /// </summary>
        private bool Rescale()
        {
            if (this.actualScaleFactor != this.scale && this.scale <= 1f) {
                this.widget.Width = this.widths[1] * this.scale;
                this.widget.Height = this.heights[1] * this.scale;
                base.transform.localScale = new Vector3(this.origScale.x * this.scale, this.origScale.y * this.scale, this.origScale.z * this.scale);
                this.actualScaleFactor = this.scale;
                return true;
            }
            return false;
        }
        private void FixPosition()
        {
            // This is an exact type comparison, so subclasses of AnchoredWidget skip the shift.
            // With a scaled height of 150 and a factor of 0.75, the widget moves down by 75 -
            // 56.25 = 18.75.
            if (this.widget.GetType() == typeof(global::Dallato.AnchoredWidget)) {
                if (this.deltaYNegative != 0f || this.deltaYPositive != 0f) {
                    base.transform.localPosition -= new Vector3(0f, this.heights[2] / 2f - this.heights[2] / 2f * this.scale, 0f);
                }
            }
            // fixedPosition is the base that Reposition adds its offsets to.
            this.fixedPosition = base.transform.localPosition;
        }
        private void Reposition()
        {
            // Right and top anchors add the growth of the right/top gap, and left and bottom
            // anchors subtract the growth of the left/bottom gap, so the widget keeps its original
            // distance to those edges. CENTER keeps the fixed position.
            switch (this.anchorPosition) {
            case ScalerAnchor.TOP_LEFT:
                base.transform.localPosition = this.fixedPosition + new Vector3(-this.deltaXNegative, this.deltaYPositive, 0f);
                break;
            case ScalerAnchor.CENTER_TOP:
                base.transform.localPosition = this.fixedPosition + new Vector3(0f, this.deltaYPositive, 0f);
                break;
            case ScalerAnchor.TOP_RIGHT:
                base.transform.localPosition = this.fixedPosition + new Vector3(this.deltaXPositive, this.deltaYPositive, 0f);
                break;
            case ScalerAnchor.CENTER_LEFT:
                base.transform.localPosition = this.fixedPosition + new Vector3(-this.deltaXNegative, 0f, 0f);
                break;
            case ScalerAnchor.CENTER_RIGHT:
                base.transform.localPosition = this.fixedPosition + new Vector3(this.deltaXPositive, 0f, 0f);
                break;
            case ScalerAnchor.BOTTOM_LEFT:
                base.transform.localPosition = this.fixedPosition + new Vector3(-this.deltaXNegative, -this.deltaYNegative, 0f);
                break;
            case ScalerAnchor.CENTER_BOTTOM:
                base.transform.localPosition = this.fixedPosition + new Vector3(0f, -this.deltaYNegative, 0f);
                break;
            case ScalerAnchor.BOTTOM_RIGHT:
                base.transform.localPosition = this.fixedPosition + new Vector3(this.deltaXPositive, -this.deltaYNegative, 0f);
                break;
            case ScalerAnchor.CENTER:
                base.transform.localPosition = this.fixedPosition;
                break;
            }
        }
        private void SetSizesAndDeltas()
        {
            this.heights[0] = this.parentWidget == null ? 0f : this.parentWidget.Height;
            this.widths[0] = this.parentWidget == null ? 0f : this.parentWidget.Width;
            this.heights[1] = this.widget.Height;
            this.widths[1] = this.widget.Width;
            // Parent width 1000 and widget width 200 at x = 300 give a right gap deltasX[0] = 500
            // - 100 - 300 = 100 and a left gap deltasX[1] = 500 - 100 + 300 = 700.
            this.deltasX[0] = (this.widths[0] / 2f) - (this.widths[1] / 2f) - this.originalPosition.x;
            this.deltasX[1] = (this.widths[0] / 2f) - (this.widths[1] / 2f) + this.originalPosition.x;
            this.deltasY[0] = (this.heights[0] / 2f) - (this.heights[1] / 2f) - this.originalPosition.y;
            this.deltasY[1] = (this.heights[0] / 2f) - (this.heights[1] / 2f) + this.originalPosition.y;
            this.initialized = true;
        }
        private void CalculateRepositionDeltas()
        {
            // Parent sizes are not measured again; only the widget's current size and position are
            // read.
            this.heights[2] = this.widget.Height;
            this.widths[2] = this.widget.Width;
            this.deltasX[2] = (this.widths[0] / 2f) - (this.widths[2] / 2f) - base.transform.localPosition.x;
            this.deltasX[3] = (this.widths[0] / 2f) - (this.widths[2] / 2f) + base.transform.localPosition.x;
            this.deltasY[2] = (this.heights[0] / 2f) - (this.heights[2] / 2f) - base.transform.localPosition.y;
            this.deltasY[3] = (this.heights[0] / 2f) - (this.heights[2] / 2f) + base.transform.localPosition.y;
            // Continuing the example at factor 0.75, width 150 gives deltasX[2] = 125, so
            // deltaXPositive = 25. TOP_RIGHT then moves x to 325, which puts the right edge 100
            // from the parent edge again.
            this.deltaXPositive = this.deltasX[2] - this.deltasX[0];
            this.deltaXNegative = this.deltasX[3] - this.deltasX[1];
            this.deltaYPositive = this.deltasY[2] - this.deltasY[0];
            this.deltaYNegative = this.deltasY[3] - this.deltasY[1];
        }
        private void CalculateOnlyRepositionDeltas()
        {
            this.heights[2] = this.widget.Height;
            this.widths[2] = this.widget.Width;
            this.deltasX[2] = (this.widths[0] / 2f) - (this.widths[2] / 2f) - base.transform.localPosition.x;
            this.deltasX[3] = (this.widths[0] / 2f) - (this.widths[2] / 2f) + base.transform.localPosition.x;
            this.deltasY[2] = (this.heights[0] / 2f) - (this.heights[2] / 2f) - base.transform.localPosition.y;
            this.deltasY[3] = (this.heights[0] / 2f) - (this.heights[2] / 2f) + base.transform.localPosition.y;
            // These are the same gaps as in CalculateRepositionDeltas but doubled: the example's
            // 25 becomes 50, and it is applied after the widget's original size is restored.
            this.deltaXPositive = (this.deltasX[2] - this.deltasX[0]) * 2f;
            this.deltaXNegative = (this.deltasX[3] - this.deltasX[1]) * 2f;
            this.deltaYPositive = (this.deltasY[2] - this.deltasY[0]) * 2f;
            this.deltaYNegative = (this.deltasY[3] - this.deltasY[1]) * 2f;
        }
    }
}
