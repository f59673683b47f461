/*
 * Shows the claimed booster's large icon and its name, refreshed whenever the bound reward part
 * model changes.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
    public class BoosterSummaryIconElement : SetupableElement<ClaimableRewardPartModel>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
		[SerializeField]
		private LockitTextContent nameText;

        protected override void OnModelChanged()
        {
            icon.AssetBundleEntryModel = model.BoosterInfo.LargeIcon;
			// The LockitTextContent receives the translation id, not finished text.
			nameText.Text = model.BoosterInfo.TranslationId;
        }
    }
}
