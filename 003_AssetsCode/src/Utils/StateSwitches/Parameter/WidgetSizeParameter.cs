/*
 * Blends a Widget's width, height and depth together as one Vector3, from their values at
 * BeginApply to the state's values.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    /// <summary>
    /// Width, height and depth of a widget, as x, y and z.
    /// </summary>
    [System.Serializable]
    public class WidgetSizeParameter : LerpableParameter<Widget, Vector3> {
        public WidgetSizeParameter(Widget target, Vector3 param) : base(target, param) { }

        public override void BeginApply() {
            startParam = GetSize();
        }

        public override void LerpApply(float ratio) {
            // For example, ratio 0.5 from (100,50,0) to (200,150,0) sets the width to 150, the
            // height to 100 and the depth to 0.
            SetSize(Vector3.LerpUnclamped(startParam, param, ratio));
        }

        public override void EndApply() {
            SetSize(param);
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new WidgetSizeParameter(target, GetSize());
        }

        /// <summary>
        /// All three sizes are set before a single Revalidate, so it runs once per step after the
        /// whole size has changed.
        /// </summary>
        private void SetSize(Vector3 size) {
            target.Width = size.x;
            target.Height = size.y;
            target.Depth = size.z;
            target.Revalidate();
        }

        /// <summary>
        /// Packs the sizes in the same x, y, z order that SetSize unpacks them, so a snapshot
        /// restores each size to its own field.
        /// </summary>
        private Vector3 GetSize() {
            return new Vector3(target.Width, target.Height, target.Depth);
        }
    }
}
