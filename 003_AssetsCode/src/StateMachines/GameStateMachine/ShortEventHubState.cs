using System.Collections.Generic;
using Assets.Code.Model.Events;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// All current events in one list; picking one opens that event's own window.
    /// </summary>
    public class ShortEventHubState : WindowState<ShortEventHubState, ShortEventHubWindow, List<EventModel>>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<EventModel>(window.eventClicked, Game.EventManager.OpenEventWindow);
            Dispatcher.RegisterEvent(Game.EventManager.eventListChanged, () => Setup(Game.EventManager.EventsOnMainscreen));
        }
    }
}
