/*
 * On each model change, passes the string model, when there is one, to the optional text content.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class RewardItemTooltipElement : TooltipElement
    {
        [SerializeField]
        private TextContent text;

        protected override void OnModelChanged()
        {
            if (this.HasModel<string>())
            {
                text?.Setup(this.GetModel<string>());
            }
        }
    }
}
