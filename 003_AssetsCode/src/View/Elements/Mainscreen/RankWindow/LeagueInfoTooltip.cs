/*
 * A tooltip whose int model is formatted into the amount text. Its button shows the tooltip and
 * aligns it vertically with the button.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;
using Values = Assets.Code.Utils.Lockit.Values;

namespace Assets.Code.View.Elements.Mainscreen.RankWindow
{
    public class LeagueInfoTooltip : TemplatedTooltipElement<int>
    {
        [SerializeField]
        private TextContent eloAmountText;
        [SerializeField]
        private Button tooltipButton;
        protected override void Awake()
        {
            // base.Awake must run so that the inherited hide-on-start option still takes effect.
            base.Awake();
            tooltipButton.clicked += OnTooltipButtonClicked;
        }

        protected override void OnModelChanged()
        {
            // If no int model is stored, Model yields 0.
            eloAmountText.Text = Values.GetAddText(Model);
        }

        private void OnTooltipButtonClicked(Button button)
        {
            // Show toggles, so a click while the tooltip is shown starts hiding it. The
            // repositioning below happens in either case.
            Show();
            var transform = this.transform;
            var pos = transform.position;
            // Only y is taken from the button; x and z keep the tooltip's own position.
            pos = new Vector3(pos.x, tooltipButton.gameObject.transform.position.y, pos.z);
            transform.position = pos;
        }
    }
}
