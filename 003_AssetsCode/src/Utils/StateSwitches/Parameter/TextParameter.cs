using Dallato;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    /// <summary>
    /// Shows the text of a lockit id; Value is the id.
    /// </summary>
    [System.Serializable]
    public class TextParameter : NonLerpableParameter<TextContent, string> {
        public TextParameter(TextContent target, string param) : base(target, param) { }

        public override void EndApply() {
            target.Text = Lockit.GetLockit(param);
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new TextParameter(target, target.Text);
        }
    }
}
