/*
 * Fills a summary row from a reward part, setting the large booster icon and the name text from
 * its BoosterInfo whenever the model changes.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Dallato;
using UnityEngine;

/// <summary>
/// Displays booster icon with its name on the BoosterSummaryElement.
/// </summary>
namespace Assets.Code.View.Elements.Mainscreen
{
	public class BoosterSummaryIconElement : SetupableElement<ClaimableRewardPartModel>
	{
		#region Fields
		[SerializeField] private AssetBundleSpriteQuadContent	icon;
		[SerializeField] private LockitTextContent				nameText; 
		#endregion Fields

		#region Inherited
		protected override void OnModelChanged()
		{
			icon.AssetBundleEntryModel						= model.BoosterInfo.LargeIcon;
			// The translation id is handed to the LockitTextContent as is, so that component is
			// responsible for resolving it.
			nameText.Text									= model.BoosterInfo.TranslationId;
		} 
		#endregion Inherited
	}
}
