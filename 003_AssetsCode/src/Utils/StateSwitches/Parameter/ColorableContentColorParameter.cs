/*
 * Blends a ColorableContent's color from the color it has when the transition begins to the
 * state's color, channel by channel.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class ColorableContentColorParameter : LerpableParameter<ColorableContent, Color> {
        public ColorableContentColorParameter(ColorableContent target, Color param) : base(target, param) { }

        /// <summary>
        /// Read at the start of each transition rather than at construction, so the blend starts
        /// from the color the content has at that moment.
        /// </summary>
        public override void BeginApply() {
            startParam = target.Color;
        }

        /// <summary>
        /// The lerp is unclamped, so a ratio outside 0..1 overshoots: for example, ratio 1.5 from
        /// black to white gives 1.5 in each color channel.
        /// </summary>
        public override void LerpApply(float ratio) {
            target.Color = Color.LerpUnclamped(startParam, param, ratio);
        }

        public override void EndApply() {
            target.Color = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new ColorableContentColorParameter(target, target.Color);
        }
    }
}
