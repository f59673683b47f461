/*
 * Read-only contract for event content: an id, a title, a difficulty, a list of baskets, an event
 * type and an integer display priority.
 */
using Assets.Code.Enums;
using System.Collections.Generic;
using Assets.Code.Model.Content.Events.ShortEvents;

namespace Assets.Code.Model.Content.ShortEvents
{
    public interface EventContentModel
    {
        string Id { get; }
        string Title { get; }
        int Difficulty { get; }
        List<ShortEventBasket> Baskets { get; }
		InGameEventType Type { get; }
		int ShowPriority { get; }
	}
}
