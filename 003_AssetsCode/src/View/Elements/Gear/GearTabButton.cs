/*
 * Declares a serializable radio button definition keyed by gear panel type, and a tab button that
 * forwards notification amounts to its notification element.
 */
using Assets.Code.Gui;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using System;
using UnityEngine;
using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.View.Elements.Gear
{
	[Serializable]
	public class GearTabButtonDefinition : DynamicRadioButtonDefinition<GearPanelType>
	{
    }

	public class GearTabButton : Button
	{
		[SerializeField] private NotificationElement notification;
		public void SetNotifications(params AmountNotification[] amounts) => notification.SetNotifications(amounts);
    }
}
