/*
 * Holds a named set of threshold display entries. Each entry carries a grade, bar position, icon,
 * arrow, title id and color string converted from proto, and threshold models look entries up by
 * grade.
 */
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
    public class ThresholdSetContentModel
    {
        public class ThresholdSetEntryContentModel
        {
            public AssetBundleEntryModel Arrow { get; }
            /// <summary>
            /// Kept as raw text; ShortEventThresholdContentModel converts it with
            /// ColorHelper.FromHex.
            /// </summary>
            public string Color { get; }
            public AssetBundleEntryModel Icon { get; }
            public string TitleId { get; }
            public float PositionOnBar { get; }
            public Proto.Content.ThresholdGradeEnumProto Type { get; }

            public ThresholdSetEntryContentModel(Proto.Content.EventThresholdSetEntryProto msg)
            {
                TitleId = msg.titleId;
                Arrow = AssetBundleEntryModel.Create(msg.arrow);
                Color = msg.color;
                Icon = AssetBundleEntryModel.Create(msg.icon);
                PositionOnBar = msg.positionOnBar;
                Type = msg.type;
            }
        }

        public string Id { get; }
        private List<ThresholdSetEntryContentModel> thresholdEntries;

        public ThresholdSetContentModel(Proto.Content.ThresholdSetProto msg)
        {
            Id = msg.id;
            thresholdEntries = new List<ThresholdSetEntryContentModel>();
            // Entries keep proto order, which decides the entry getByType finds when a grade
            // repeats.
            msg.thresholds.ForEach(m =>
            {
                thresholdEntries.Add(new ThresholdSetEntryContentModel(m));
            });
        }

        public ThresholdSetEntryContentModel getByType(Proto.Content.ThresholdGradeEnumProto type)
        {
            // List.Find returns the first entry with a matching grade, or null if there is none.
            return thresholdEntries.Find(e => e.Type.Equals(type));
        }
    }
}
