/*
 * Setup empties the virtual group, adds one entry per event, wires each entry's click to
 * eventClicked and then notifies the group. Calling it again replaces the list.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Events;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Events;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// All current events in one list, one entry each; eventClicked reports the picked event.
	/// </summary>
	public class ShortEventHubWindow : Window, ISetupable<List<EventModel>>
	{
		public OrderedDelegate<EventModel> eventClicked = new OrderedDelegate<EventModel>();

		[SerializeField]
		private VirtualElementGroup eventsGroup;
		[SerializeField]
		private EventSimpleElement eventPrefab;

		public void Setup(List<EventModel> events)
		{
			eventsGroup.Clear();
			// The init callback adds eventClicked to the element's clicked, so every entry reports
			// through the same delegate.
			eventsGroup.AddWithSetupableAndInit(eventPrefab, events, (EventSimpleElement element) =>
			{
				element.clicked += eventClicked;
			});
			eventsGroup.NotifyElementListChanged();
		}
	}
}
