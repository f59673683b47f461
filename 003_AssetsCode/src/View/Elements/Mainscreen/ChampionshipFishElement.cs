/*
 * Draws one championship fish slot from a ChampionshipFishModel, or hides the slot when the model
 * is null. A visible slot shows the name, a localized score, an optional icon, caught and locked
 * states, a fish button and a star count.
 */
using UnityEngine;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Championship;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class ChampionshipFishElement : SetupableElement<ChampionshipFishModel>
	{
		[SerializeField]
		private TextContent fishNameText;
		[SerializeField]
		private AssetBundleSpriteQuadContent fishIcon;
		[SerializeField]
		private TextContent fishScoreText;
		[SerializeField]
		private string scoreTranslationId;
		[SerializeField]
		private ChampionshipFishThumbnailStateSwitch fishCaughtStateSwitch;
		[SerializeField]
		private FishElement fishIconButton;
		[SerializeField]
		private ChampionshipWindowFishLockedStateSwitch lockedStateSwitch;
		[SerializeField]
		private LureStarsPanel starsPanel;

		protected override void OnModelChanged()
		{
			if (model == null)
			{
				gameObject.SetActive(false);
				return;
			}
			gameObject.SetActive(true);
			
			fishNameText.Text = model.TranslationId;
			// scoreTranslationId is set per instance as a serialized field and receives the score
			// as its format argument.
			fishScoreText.Text = Lockit.GetLockit(scoreTranslationId, model.Score);
			if (fishIcon != null)
			{
				fishIcon.AssetBundleEntryModel = model.IconAssetBundleEntry;
			}
			fishCaughtStateSwitch.Switch(model.WasCatch ? ChampionshipFishThumbnailStateSwitch.State.CAUGHT : ChampionshipFishThumbnailStateSwitch.State.NOT_CAUGHT);
			lockedStateSwitch.Switch(model.Visible ? ChampionshipWindowFishLockedStateSwitch.State.UNLOCKED : ChampionshipWindowFishLockedStateSwitch.State.LOCKED);
			fishIconButton.Setup(model.ContentModel);
			
			var sizeModel = model.SizeCategory;
			// A missing size category shows zero stars.
			starsPanel.Setup(sizeModel != null ? sizeModel.StarsCount : 0);
		}

		protected override bool OnModelChangedEvenIfNonActive()
		{
			// OnModelChanged turns the GameObject back on itself when a model arrives, so it has
			// to run while the slot is inactive.
			return true;
		}
	}
}
