/*
 * Extends the generic ranking row for championship entries by supplying place, player and score
 * from the model, and adds rod, perk and highlight presentation. Each model change makes points
 * visible and shows the rod thumbnail when both a rod and a thumbnail exist, or else the perk
 * preview. It then optionally highlights the local player and runs the base update last.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.View.Elements {
  public class ChampionshipRankingEntryElement : RankingEntryElement<ChampionshipRankingEntryModel> {
    /// <summary>
    /// This event has no default handler, so it is raised only after a null check.
    /// </summary>
    public event Action<RodModel, List<BasePerkModel>> rodClicked;

    [UnityEngine.SerializeField]
    private ActivePlayerSlotStateSwitch greenHighlightStateSwitch;
    [UnityEngine.SerializeField]
    private PlayerSlotStateSwitch showPointsStateSwitch;
    [UnityEngine.SerializeField]
    private ExtendedGearPerksPreviewElementInjector perkPreview;
    [UnityEngine.SerializeField]
    private RodThumbnailInjector rodThumbnail;
    [UnityEngine.SerializeField]
    private ToggleStateSwitch showRodStateSwitch;
    private bool showGreenHighlightOnMe;

    /// <summary>
    /// The thumbnail is optional, so the click hookup is skipped when it is not assigned.
    /// </summary>
    private void Awake() {
      if (rodThumbnail != null) {
        rodThumbnail.Component.clicked += OnRodClicked;
      }
    }

    /// <summary>
    /// Forces the green highlight regardless of the SetShowGreenHighlightOnMe setting.
    /// </summary>
    public void SetPlayerSlot() {
      greenHighlightStateSwitch.Switch(ActivePlayerSlotStateSwitch.State.GREEN_HIGHLIGHT);
    }

    public void SetShowGreenHighlightOnMe(bool show) {
      showGreenHighlightOnMe = show;
    }

    protected override void OnModelChanged() {
      showPointsStateSwitch.Switch(PlayerSlotStateSwitch.State.POINTS_VISIBLE);

      if (model.Rod != null && rodThumbnail != null) {
        rodThumbnail.Component.Setup(model.Rod);
        SwitchRodShow(true);
      } else {
        perkPreview.Component.Setup(model.Perks);
        SwitchRodShow(false);
      }

      // When enabled, every update resets the highlight: green for the local player and basic for
      // everyone else. When disabled, the switch keeps its last state.
      if (showGreenHighlightOnMe) {
        greenHighlightStateSwitch.Switch(model.IsMe ? ActivePlayerSlotStateSwitch.State.GREEN_HIGHLIGHT : ActivePlayerSlotStateSwitch.State.BASIC);
      }

      base.OnModelChanged();
    }

    protected override int Place {
      get { return model.Place; }
    }

    protected override PlayerProfileModel Player {
      get { return model.Player; }
    }

    protected override int Score {
      get { return model.Score; }
    }

    private void SwitchRodShow(bool showRod) {
      if (showRodStateSwitch != null) {
        showRodStateSwitch.Switch(showRod);
      }
    }

    private void OnRodClicked(RodThumbnail rod) {
      if (rodClicked != null) {
        rodClicked(rod.Model, model.Perks);
      }
    }
  }
}
