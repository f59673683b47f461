/*
 * Shows a sequence of lure models as scaled thumbnails in a virtual element group, with an
 * optional switch for the empty state. Each model change rebuilds the group from scratch.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using System.Collections.Generic;
using System.Linq;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Gear
{
  public class AssignedLuresElement : SetupableElement<IEnumerable<LureModel>>
  {
    [SerializeField] private GearLureThumbnailElement lurePrefab;
    [SerializeField] private float lureElementScale = 0.75f;

    [SerializeField] private VirtualElementGroup virtualGroup;

    [Header("Can be null")]
    [SerializeField] private ToggleStateSwitch isEmptyStateSwitch;

    protected override void OnModelChanged()
    {
      base.OnModelChanged();

      // Count() walks the whole sequence, and an empty one turns the empty state on. The call is
      // skipped when no switch is assigned.
      this.isEmptyStateSwitch?.Switch(model.Count() == 0);
      // Clearing first keeps thumbnails from the previous model from staying in the group. The
      // group is told about the change only after every thumbnail is added.
      this.virtualGroup.Clear();
      this.virtualGroup.AddWithSetupable<GearLureThumbnailElement, LureModel>(lurePrefab, model, (m, e) =>
      {
        e.Scale = lureElementScale;
      });
      this.virtualGroup.NotifyElementListChanged();
    }
  }
}
