/*
 * Plain quest over quest content, used as the progress tracker behind each achievement level.
 */
using Assets.Code.Model.Content.Quest;

namespace Assets.Code.Model.Quest {
    public class AchievementQuestModel : QuestModel<QuestContentModel> {
        public AchievementQuestModel(QuestContentModel model) : base(model) { }
    }
}
