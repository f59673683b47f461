/*
 * Shows a pack's icon and an amount, prefixed by a serialized string, each time the bound
 * PackAmountElementContentModel changes.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Reward;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
	public class BoosterAdditionalInfoElement : SetupableElement<PackAmountElementContentModel>
    {
        [SerializeField]
        private TextContent textContent;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;

        [SerializeField]
        private string prefix = string.Empty;

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            icon.AssetBundleEntryModel = model.Pack.PackIcon;
            // Only Amount.Min is displayed. For example, a Min of 3 with prefix "+" shows "+3".
            SetupAmount(model.Amount.Min);
        }

        private void SetupAmount(float amount)
        {
            // amount is a float, so default float formatting applies: 3 shows as "3" and 2.5 as
            // "2.5".
            textContent.Text = string.Format("{0}{1}", prefix, amount.ToString());
        }
    }
}
