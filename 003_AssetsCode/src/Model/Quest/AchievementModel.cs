/*
 * Builds an achievement from its content, with one level model per content level, each backed by a
 * quest from the shared dictionary, and forwards any level's update as its own. Update applies a
 * server record between Lock and Unlock, mapping its level and flags to a claimable state. It then
 * raises levelChanged only when the level number moved. The state also drives the notification
 * count, which is 1 when a reward can be claimed and 0 otherwise.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Model.Quest {
    public class AchievementModel : ClaimableModel, AmountNotification {
        private AchievementContentModel contentModel;
        private AchievementLevelModel[] achievementLevels;

        public AchievementModel(Dictionary<string, AchievementQuestModel> achievements, AchievementContentModel contentModel) {
            this.contentModel = contentModel;
            achievementLevels = new AchievementLevelModel[contentModel.AchievementLevelCount];
            for(int i = 0; i < achievementLevels.Length; ++i) {
                achievementLevels[i] = new AchievementLevelModel(achievements, contentModel.GetAchievementLevel(i));
                achievementLevels[i].update += SignalUpdate;
            }
        }

        public void Update(Proto.Achievement achievementProto) {
            // Captured before the update so that levelChanged fires only on a real level change
            // and not on a state-only change.
            int oldLevel = CurrentLevel;
            Lock();
            Update((int)achievementProto.level, GetStatusFromProto(achievementProto));
            Unlock();
            if (CurrentLevel != oldLevel && levelChanged != null)
                levelChanged();
        }

        public event System.Action levelChanged;
        public AchievementLevelModel GetAchievementLevel(int level) {
            // There is no range check, so level must be in 0..AchievementLevelCount-1.
            return achievementLevels[level];
        }

        public int GetAmountNotification() {
            if (State != ClaimableModelState.READY_TO_CLAIM)
                return 0;
            return 1;
        }

        private ClaimableModelState GetStatusFromProto(Proto.Achievement achievementProto) {
            // A level at or past the count means every level is done. With 3 levels, proto level 3
            // gives COMPLETED even if readyToClaim is set, because this check comes first.
            if (achievementProto.level >= contentModel.AchievementLevelCount) return ClaimableModelState.COMPLETED;
            if (achievementProto.readyToClaim) return ClaimableModelState.READY_TO_CLAIM;
            return ClaimableModelState.IN_PROGRESS;
        }

        public string Id { get { return contentModel.Id; } }
        public string TitleTranslationId { get { return contentModel.TranslationId; } }
        public int AchievementLevelCount { get { return contentModel.AchievementLevelCount; } }
        /// <summary>
        /// Clamped so that a finished achievement still shows its last level. With 3 levels and
        /// CurrentLevel 3, index 2 is used.
        /// </summary>
        public AchievementLevelModel CurrentLevelModel { get { return achievementLevels[Mathf.Min(achievementLevels.Length - 1, CurrentLevel)]; } }
        public Model.Content.Reward.PackContentModel CurrentPack { get { return CurrentLevelModel.Reward.CurrentPack; } }
    }
}
