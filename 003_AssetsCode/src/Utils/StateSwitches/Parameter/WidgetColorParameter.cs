/*
 * Animates a Widget's Color: BeginApply stores the current color, LerpApply blends each channel
 * toward param without clamping the ratio, and EndApply sets param exactly.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class WidgetColorParameter : LerpableParameter<Widget, Color> {
        public WidgetColorParameter(Widget target, Color param) : base(target, param) { }

        public override void BeginApply() {
            startParam = target.Color;
        }

        public override void LerpApply(float ratio) {
            target.Color = Color.LerpUnclamped(startParam, param, ratio);
        }

        public override void EndApply() {
            target.Color = param;
        }

        /// <summary>
        /// The snapshot holds the color at call time, not param.
        /// </summary>
        public override InStateParameter GetBaseCurrentValueCopy() {
            return new WidgetColorParameter(target, target.Color);
        }
    }
}
