/*
 * Animates a FixedWidget's width, height and depth together as one Vector3 (x, y, z): BeginApply
 * captures the current size, LerpApply blends toward param, and EndApply sets param exactly.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class FixedWidgetSizeParameter : LerpableParameter<FixedWidget, Vector3> {
        public FixedWidgetSizeParameter(FixedWidget target, Vector3 param) : base(target, param) { }

        public override void BeginApply() {
            startParam = GetSize();
        }

        public override void LerpApply(float ratio) {
            // Blends each component without clamping: from (10, 20, 0) toward (30, 20, 0) at ratio
            // 0.5 gives (20, 20, 0).
            SetSize(Vector3.LerpUnclamped(startParam, param, ratio));
        }

        public override void EndApply() {
            SetSize(param);
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new FixedWidgetSizeParameter(target, GetSize());
        }

        private void SetSize(Vector3 size) {
            target.Width = size.x;
            target.Height = size.y;
            target.Depth = size.z;
        }

        private Vector3 GetSize() {
            return new Vector3(target.Width, target.Height, target.Depth);
        }
    }
}
