/*
 * Blends a Widget's Pivot from its value at BeginApply to the state's pivot, revalidating the
 * widget as the pivot changes.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class WidgetPivotParameter : LerpableParameter<Widget, Vector3> {
        public WidgetPivotParameter(Widget target, Vector3 param) : base(target, param) { }

        public override void BeginApply() {
            startParam = target.Pivot;
        }

        public override void LerpApply(float ratio) {
            target.Pivot = Vector3.LerpUnclamped(startParam, param, ratio);
            // Runs on every blend step as well as at the end, so the widget is revalidated after
            // each intermediate pivot and not only the last one.
            target.Revalidate();
        }

        public override void EndApply() {
            target.Pivot = param;
            target.Revalidate();
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new WidgetPivotParameter(target, target.Pivot);
        }
    }
}
