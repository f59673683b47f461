/*
 * Refreshes a gear lure thumbnail each time its model signals an update. It passes the lure's
 * content to the card thumbnail and sets a switch from IsForcedAssigned.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear
{
	public class GearLureThumbnailElement : UpdatableElement<LureModel>
	{
		[SerializeField] private LureCardThumbnailElement baseThumbnail;
		[SerializeField] private ToggleStateSwitch isForcedAssignedSwitch;

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();

            baseThumbnail.Setup(model.Content);
            isForcedAssignedSwitch.Switch(model.IsForcedAssigned);
        }
    }
}
