using Assets.Code.Model.Events;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
	/// <summary>
	/// The tab button of one event day: the day's title, and which of active, finished or coming
	/// it is.
	/// </summary>
	public class EventDayTab : SetupableElement<EventIntervalModel>
	{
		[SerializeField]
		private TextContent titleText;
		[SerializeField]
		private Gui.StateSwitches.ToggleStateSwitch activeStateSwitch;
		[SerializeField]
		private Gui.StateSwitches.ToggleStateSwitch completedStateSwitch;

		protected override void OnModelChanged()
		{
			titleText.Text = model.Title;
			activeStateSwitch.Switch(model.Status == EventIntervalStatus.ACTIVE);
			completedStateSwitch.Switch(model.Status == EventIntervalStatus.COMPLETED);
		}
	}
}
