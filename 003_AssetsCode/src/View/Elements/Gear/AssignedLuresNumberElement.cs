/*
 * Shows whether a rod has a forced assigned lure through a toggle switch; SetupWithBool lets
 * callers set that same state directly, without a rod model.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Gear
{
  public class AssignedLuresNumberElement : SetupableElement<RodModel>
  {
    [SerializeField] private ToggleStateSwitch hasForcedAssignedLureSwitch;

    protected override void OnModelChanged()
    {
      base.OnModelChanged();

      SetupWithBool(model.HasForcedAssignedLure());
    }

    public void SetupWithBool(bool isForcedAssigned)
    {
      hasForcedAssignedLureSwitch.Switch(isForcedAssigned);
    }
  }
}
