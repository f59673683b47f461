/*
 * Swaps a MaskedContent's shader when a transition ends, with no blending.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class ShaderParameter : NonLerpableParameter<MaskedContent, Shader> {
        public ShaderParameter(MaskedContent target, Shader param) : base(target, param) { }

        public override void EndApply() {
            // Revalidate is called after the field has been set, so it sees the new shader.
            target.shader = param;
            target.Revalidate();
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new ShaderParameter(target, target.shader);
        }
    }
}
