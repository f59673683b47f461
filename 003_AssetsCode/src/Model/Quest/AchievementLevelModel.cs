/*
 * Ties one achievement level to the quest model that tracks its progress and to that level's
 * reward, and re-raises the quest's update as its own.
 */
using Assets.Code.Model.Content.Quest;
using System.Collections.Generic;

namespace Assets.Code.Model.Quest {
    public class AchievementLevelModel : BaseUpdatableModel {
        private AchievementLevelContentModel contentModel;

        public AchievementLevelModel(Dictionary<string, AchievementQuestModel> questModels, AchievementLevelContentModel contentModel) {
            this.contentModel = contentModel;
            // The quest is looked up in the caller's dictionary, not created, so the same model is
            // shared with its other users; a missing quest id throws KeyNotFoundException.
            AchievementQuest = questModels[contentModel.Quest.Id];
            AchievementQuest.update += SignalUpdate;
        }

        public AchievementQuestModel AchievementQuest { get; private set; }
        public Model.Content.Reward.RewardContentModel Reward { get { return contentModel.Reward; } }
    }
}
