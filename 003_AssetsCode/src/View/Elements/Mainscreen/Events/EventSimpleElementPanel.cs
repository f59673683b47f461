/*
 * Lists a chosen subset of events in a virtual element group and reports how many more there are
 * and how many are active. Setup rebuilds the group and links each element's click to the panel's
 * clicked delegate. ShowNotification asks each created element to play its status-change
 * animation.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Events;
using Assets.Code.Utils;
using Dallato;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events
{
    public class EventSimpleElementPanel : MonoBehaviour
    {
        public OrderedDelegate<EventModel> clicked = new OrderedDelegate<EventModel>();
        public OrderedDelegate moreEventClicked = new OrderedDelegate();

        [SerializeField]
        private VirtualElementGroup virtualGroup;
        [SerializeField]
        private EventSimpleElement shortEventSimpleElement;
        [SerializeField]
        private ToggleStateSwitch arrowStateSwitch;
        [SerializeField]
        private ToggleStateSwitch moreEventsStateSwitch;
        [SerializeField]
        private Button moreEventButton;
        [SerializeField]
        private TextContent eventCountText;

        private void Awake()
        {
            if (moreEventButton != null)
            {
                moreEventButton.clicked += moreEventClicked;
            }
        }

        public void Setup(List<EventModel> allEvents, List<EventModel> eventsToShow)
        {
            // Clears old entries so a repeat Setup replaces the list instead of appending to it.
            virtualGroup.elements.Clear();
            // The number of events left out, for example 7 total with 3 shown gives 4, which turns
            // the more-events state on.
            var more = allEvents.Count - eventsToShow.Count;
            virtualGroup.AddWithSetupableAndInit(shortEventSimpleElement, eventsToShow, (EventSimpleElement element) =>
            {
                // Each element's click is routed into the panel's clicked delegate, so listeners
                // only subscribe to the panel.
                element.clicked += clicked;
            });
            virtualGroup.NotifyElementListChanged();
            arrowStateSwitch.Switch(eventsToShow.Count > 0);
            // The more-events switch and the count text are optional.
            moreEventsStateSwitch?.Switch(more > 0);
            // Shows the translated label followed by the number of events in the Active state out
            // of all events, for example "... 2/5".
            eventCountText?.Setup($"{Lockit.GetLockit("mainscreen_events_active")} {allEvents.Count(e => e.Status.State == EventState.Active)}/{allEvents.Count}");
        }

        public void ShowNotification()
        {
            // Only elements the virtual group has created are checked, and each must carry an
            // EventSimpleElement.
            virtualGroup.CreatedElements.ForEach(e => e.gameObject.GetComponent<EventSimpleElement>().CheckStatusChange());
        }
    }
}
