using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Quest
{
    /// <summary>The quest behind a level of an achievement.</summary>
    public class AchievementQuestContentModel : QuestContentModel
    {
        public AchievementQuestContentModel(QuestProto msg) : base(msg)
        {
        }
    }
}
