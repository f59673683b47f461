/*
 * Builds one reward threshold of a short event. The goal value comes from the caller and the
 * reward from the proto. Bar position, icon, arrow, title and color are copied from the threshold
 * set entry for the proto's grade.
 */
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model.Content.Events.ShortEvents
{
    public class ShortEventThresholdContentModel
    {
        public string Id { get; }
        public int Goal { get; }
        public float PositionOnBar { get; }
        public AssetBundleEntryModel Icon { get; }
        public AssetBundleEntryModel Arrow { get; }
        public string TranslationId { get; }
        public Color Color { get; }
        public Reward.RewardContentModel Reward { get; }

        public ShortEventThresholdContentModel(int goal, Proto.Content.EventThresholdProto msg, ThresholdSetContentModel thresholdSet)
        {
            Id = msg.id;
            Goal = goal;

            // getByType returns null when the set lacks this grade, and the next line then throws
            // NullReferenceException.
            var thresholdSetEntry = thresholdSet.getByType(msg.type);
            PositionOnBar = thresholdSetEntry.PositionOnBar;
            Icon = thresholdSetEntry.Icon;
            Arrow = thresholdSetEntry.Arrow;
            TranslationId = thresholdSetEntry.TitleId;
            Color = ColorHelper.FromHex(thresholdSetEntry.Color);

            Reward = new Reward.RewardContentModel(msg.reward, msg.id, msg.id);
        }
    }
}
