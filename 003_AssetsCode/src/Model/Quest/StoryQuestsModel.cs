/*
 * Story quest chain for a fishery, built from content and refreshed from the fishery proto. Update
 * sets the current quest, the lock state, the required lure and the completed count between Lock
 * and Unlock. When the current quest id replaces a different one, it raises newStoryQuest. Two
 * notification flags are kept: a done flag, true while the current quest is complete or was just
 * unlocked, and a new flag set by MarkNew. Each quest's progress event is forwarded as one
 * progressUpdate.
 */
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Quest {
    public class StoryQuestsModel : QuestsModel<StoryQuestModel>, ProgressNotification {
        private bool isStoryQuestNew;
        private bool unlocked;

        public StoryQuestsModel(ICollection<StoryQuestContentModel> storyQuests) : base(storyQuests.Select((quest) => new StoryQuestModel(quest)).ToArray()) {
            foreach(StoryQuestModel m in Quests) {
                m.progressUpdate += OnProgressUpdated;
            }
        }

        public void Update(Fishery fisheryProto) {
            Lock();
            bool hadCurrentQuest = false;
            if (fisheryProto.storyQuest.currentQuest != null) {
                CurrentStoryQuestInfo currentQuest = fisheryProto.storyQuest.currentQuest;
                // Only a switch from one quest to another counts; the first quest received while
                // none was current does not raise newStoryQuest.
                if (CurrentQuest != null && CurrentQuest.Id != currentQuest.questId) {
                    hadCurrentQuest = true;
                }
                CurrentQuest = GetQuest(currentQuest.questId);
                // Read before Locked is overwritten below. It becomes true only on the update that
                // moves from locked to unlocked, and any later update in which the quest stays
                // unlocked sets it back to false.
                UpdateValue(ref unlocked, Locked && !currentQuest.locked);
                Locked = currentQuest.locked;

                // Null and -1 mean that the proto specified no requirement.
                RequiredLure = currentQuest.requiredLureIdSpecified ? LiveContent.GetLure(currentQuest.requiredLureId) : null;
                RequiredLureLevel = currentQuest.requiredLureLevelSpecified ? currentQuest.requiredLureLevel : -1;
            } else {
                CurrentQuest = null;
            }
            // Runs after CurrentQuest is set, so a count change raises currentStoryQuestChanged
            // with the new current quest already in place.
            CompletedQuestCount = fisheryProto.storyQuest.completedQuestsAmount;
            // Raised before Unlock, with the quest that has just become current.
            if (hadCurrentQuest && newStoryQuest != null) {
                newStoryQuest(CurrentQuest);
            }
            Unlock();
        }

        public bool DoneNotification() {
            return CurrentQuest != null && (CurrentQuest.IsCompleted || unlocked);
        }

        public void ClearDoneNotification() {
            UpdateValue(ref unlocked, false);
        }

        public bool NewNotification() {
            return isStoryQuestNew;
        }

        public void ClearNewNotification() {
            UpdateValue(ref isStoryQuestNew, false);
        }

        internal void MarkNew() {
            UpdateValue(ref isStoryQuestNew, true);
        }

        public void ClearProgress() {
            foreach (StoryQuestModel quest in Quests) {
                quest.ClearProgress();
            }
        }

        /// <summary>
        /// True if any quest in the chain has recorded progress since its last ClearProgress.
        /// </summary>
        public bool HasProgress { get { return Quests.Any((quest) => quest.HasProgress);} }
        public bool Locked { get; private set; }
        public LureContentModel RequiredLure { get; private set; }
        public int RequiredLureLevel { get; private set; }

        public event Action progressUpdate;

        public event Action currentStoryQuestChanged;

        public event Action<StoryQuestModel> newStoryQuest;

        protected override void OnCurrentQuestChanged() {
            base.OnCurrentQuestChanged();
            if (currentStoryQuestChanged != null) {
                currentStoryQuestChanged();
            }
        }

        private void OnProgressUpdated() {
            if (progressUpdate != null) {
                progressUpdate();
            }
        }
    }
}
