/*
 * Builds an achievement from its proto and a lookup of already built achievement quests. It keeps
 * only the levels whose quest is in that lookup and sorts them by their order value. Callers then
 * reach levels by index, from 0 to AchievementLevelCount - 1.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Quest
{
    /// <summary>An achievement: levels of quests done one after the other, in their order.</summary>
    public class AchievementContentModel
    {
        private readonly List<AchievementLevelContentModel> levels;

        public AchievementContentModel(Dictionary<string, AchievementQuestContentModel> quests, AchievementProto msg)
        {
            Id = msg.id;
            TranslationId = msg.titleTranslationId;
            // A level whose questId is missing from quests is dropped, not an error, so the count
            // can be lower than the proto's. For example, orders 2 and 1 with the quest of order 1
            // missing give a single level. OrderBy is stable, so equal orders keep proto order.
            levels = msg.achievementLevels
                .Where(l => quests.ContainsKey(l.questId))
                .OrderBy(l => l.order)
                .Select(l => new AchievementLevelContentModel(l, quests[l.questId]))
                .ToList();
        }

        public string Id { get; private set; }
        public string TranslationId { get; private set; }
        public int AchievementLevelCount { get { return levels.Count; } }

        public AchievementLevelContentModel GetAchievementLevel(int index)
        {
            // Reads the sorted list directly; an index outside 0 to AchievementLevelCount - 1
            // throws ArgumentOutOfRangeException.
            return levels[index];
        }
    }
}
