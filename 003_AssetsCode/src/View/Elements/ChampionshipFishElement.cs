/*
 * Fills a championship fish tile from its model: name, localized score, optional icon, caught and
 * locked state switches, the fish button and a star count. A null model hides the tile, and any
 * other model shows it again.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Championship;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements {
  public class ChampionshipFishElement : SetupableElement<ChampionshipFishModel> {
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

    protected override void OnModelChanged() {
      if (model == null) {
        gameObject.SetActive(false);
      } else {
        gameObject.SetActive(true);
        fishNameText.Text = model.TranslationId;
        fishScoreText.Text = Utils.Lockit.GetLockit(scoreTranslationId, model.Score);

        if (fishIcon != null) {
          fishIcon.AssetBundleEntryModel = model.IconAssetBundleEntry;
        }

        // WasCatch selects the caught look; a model that is not Visible gets the locked state.
        fishCaughtStateSwitch.Switch(model.WasCatch
          ? ChampionshipFishThumbnailStateSwitch.State.FISH_CAUGHT
          : ChampionshipFishThumbnailStateSwitch.State.BASIC);
        lockedStateSwitch.Switch(model.Visible
          ? ChampionshipWindowFishLockedStateSwitch.State.BASIC
          : ChampionshipWindowFishLockedStateSwitch.State.FISH_LOCKED);
        fishIconButton.Setup(model.ContentModel);
        // A missing size category gives zero stars.
        starsPanel.Setup(model.SizeCategory != null ? model.SizeCategory.StarsCount : 0);
      }
    }

    /// <summary>
    /// Returning true lets model changes reach this element while it is inactive, which a tile
    /// hidden by a null model needs in order to be shown again.
    /// </summary>
    protected override bool OnModelChangedEvenIfNonActive() {
      return true;
    }
  }
}
