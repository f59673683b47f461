/*
 * Shared base of event content models: the constructor copies id, title key and difficulty from
 * the event proto, wraps every basket proto together with the parent proto, and stores the show
 * priority the subclass passes, while each subclass supplies Type.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Content.ShortEvents;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
  public abstract class BaseEventContentModel : EventContentModel
  {
    public string Id { get; }
    public string TitleId { get; }
    string EventContentModel.Title => TitleId;
    public int Difficulty { get; }
    public List<ShortEventBasket> Baskets { get; }
    public int ShowPriority { get; }
    public abstract InGameEventType Type { get; }

    protected BaseEventContentModel(EventProto msg, int showPriority)
    {
      Id = msg.id;
      TitleId = msg.eventLockits.eventTitleId;
      Difficulty = msg.difficulty;
      Baskets = msg.baskets.ConvertAll(t => new ShortEventBasket(t, msg));
      ShowPriority = showPriority;
    }
  }
}
