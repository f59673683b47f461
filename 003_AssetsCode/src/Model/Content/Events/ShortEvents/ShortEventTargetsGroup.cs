/*
 * Builds one target group of an event from its proto and the parent event proto. Description,
 * description id and the cover, icon and thumbnail bundles come from the event, so every group of
 * an event shares them; the title key and start time are looked up by this group's id.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
  public class ShortEventTargetsGroup
  {
    public ShortEventTargetsGroup(EventProto eventMsg, EventTargetsGroupProto msg)
    {
        Id = msg.id;
        DetailDescriptionId = eventMsg.eventLockits.eventDescriptionId;
        CoverPhoto = AssetBundleEntryModel.Create(eventMsg.eventAssetBundles.coverPhoto);
        Icon = AssetBundleEntryModel.Create(eventMsg.eventAssetBundles.icon);
        Thumbnail = AssetBundleEntryModel.Create(eventMsg.eventAssetBundles.thumbnail);
        Description = eventMsg.eventLockits.eventDescriptionId;
        // A title entry with this group's id must exist: Find returns null otherwise and reading
        // value throws.
        TranslationId = eventMsg.eventLockits.targetGroupsTitles.Find(lockit => lockit.id.Equals(msg.id)).value;
        TargetGroupInfoProto info = eventMsg.targetGroupTimeTable.Find(delegate(TargetGroupInfoProto groupStartTime)
        {
            return groupStartTime.id.Equals(msg.id);
          });
        // With no timetable entry or no startTime the group starts at "0s", so it sorts before
        // groups with later start times.
        StartTime = info?.startTime != null ? new TimestampModel(info.startTime) : new TimestampModel("0s");
        Goals = new List<ShortEventGoalContentModel>();
        msg.targets.ForEach(t => Goals.Add(new ShortEventGoalContentModel(t, msg.id, msg.targets.IndexOf(t))));
    }

    public string Id { get; }
    public string DetailDescriptionId { get; }
    public List<ShortEventGoalContentModel> Goals { get; }
    public string TranslationId { get; }
    internal TimestampModel StartTime { get; }
    public string Description { get; }
    public AssetBundleEntryModel Icon { get; }
    public AssetBundleEntryModel Thumbnail { get; }
    public AssetBundleEntryModel CoverPhoto { get; }
  }
}
