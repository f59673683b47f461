/*
 * Identifies an event occurrence by event id plus instance id, matching on the event id alone or
 * on both, and printing them as "event:instance".
 */
namespace Assets.Code.Model.Content.Events
{
  public class EventIdContentModel
  {
    public string EventId { get; }
    public string InstanceId { get; }

    public EventIdContentModel(string eventId, string instanceId)
    {
      EventId = eventId;
      InstanceId = instanceId;
    }

    public bool Accept(string id)
    {
      return EventId == id;
    }

    public bool Accept(string eventId, string instanceId)
    {
      return EventId == eventId && InstanceId == instanceId;
    }

    public override string ToString()
    {
      return EventId + ":" + InstanceId;
    }
  }
}
