/*
 * Sets a TextContent's horizontal alignment when a transition ends. Alignments cannot be blended,
 * so nothing changes before EndApply runs.
 */
using Dallato;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class TextHorizontalAlignParameter : NonLerpableParameter<TextContent, HorizontalAlignment> {
        public TextHorizontalAlignParameter(TextContent target, HorizontalAlignment param) : base(target, param) { }

        public override void EndApply() {
            target.HorizontalAlignment = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new TextHorizontalAlignParameter(target, target.HorizontalAlignment);
        }
    }
}
