/*
 * Builds a fishery's story from its group proto and a lookup of quest protos by id. Story quests
 * whose quest id is absent are skipped, and the rest are sorted by order into StoryQuests.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Quest
{
    /// <summary>The story of a fishery: its story quests in their order.</summary>
    public class StoryQuestsGroupContentModel
    {
        public StoryQuestsGroupContentModel(StoryQuestsGroupProto msg, Dictionary<string, QuestProto> quests)
        {
            Id = msg.id;
            // Each kept entry is paired with quests[questID], so every StoryQuestContentModel gets
            // both protos its constructor needs.
            StoryQuests = msg.storyQuests
                .Where(q => quests.ContainsKey(q.questID))
                .OrderBy(q => q.order)
                .Select(q => new StoryQuestContentModel(q, quests[q.questID]))
                .ToList();
        }

        public string Id { get; private set; }
        public List<StoryQuestContentModel> StoryQuests { get; private set; }
    }
}
