/*
 * Scheduled short event: the base class builds all content from the proto, this class fixes Type
 * and passes proto.showPriority.
 */
using System;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Enums;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
  public class ShortEventContentModel : BaseEventContentModel
  {
    public override InGameEventType Type => InGameEventType.SCHEDULED;

    public ShortEventContentModel(EventProto proto) : base(proto, proto.showPriority)
    {
    }
  }
}
