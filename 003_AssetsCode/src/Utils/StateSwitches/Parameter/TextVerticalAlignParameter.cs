/*
 * Sets a TextContent's vertical alignment when a transition ends. Alignments cannot be blended, so
 * nothing changes before EndApply runs.
 */
using Dallato;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class TextVerticalAlignParameter : NonLerpableParameter<TextContent, VerticalAlignment> {
        public TextVerticalAlignParameter(TextContent target, VerticalAlignment param) : base(target, param) { }

        public override void EndApply() {
            target.VerticalAlignment = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new TextVerticalAlignParameter(target, target.VerticalAlignment);
        }
    }
}
