/*
 * Resource panel that, after the base handling of a new value, also shows that value as plain
 * decimal text.
 */
namespace Assets.Code.View.Elements.Mainscreen {
    public class TextResourcePanel : ResourcePanel {

        [UnityEngine.SerializeField]
        private global::Dallato.TextContent valueTextContent;


        protected override void OnUpdateValue(int value, bool showAnimation) {
            base.OnUpdateValue(value, showAnimation);
            this.valueTextContent.Text = value.ToString();
        }

    }
}
