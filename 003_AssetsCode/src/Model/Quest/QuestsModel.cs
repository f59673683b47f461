/*
 * Holds an ordered quest chain, forwards each quest's update, and tracks the current quest and the
 * completed count. Setting the count marks that many leading quests done. A change of the count is
 * reported to subclasses through OnCurrentQuestChanged.
 */
using Assets.Code.Utils;
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Quest {
    public class QuestsModel<T> : BaseUpdatableModel where T : QuestModel, TutorQuestModel {
        private T[] quests;
        private T currentQuest;
        /// <summary>
        /// The value -1 means not yet received, and LastCompletedQuest treats it like zero.
        /// </summary>
        private int completedQuestCount = -1;

        public QuestsModel(T[] quests) {
            this.quests = quests;
            Array.ForEach(quests, (T quest) => quest.update += SignalUpdate);
        }

        public T GetQuest(int index) { return quests[index]; }
        /// <summary>
        /// Returns null when no quest has that id.
        /// </summary>
        public T GetQuest(string id) { return Array.Find(quests, (quest) => quest.Id == id); }

        public int CompletedQuestCount
        {
            get { return completedQuestCount; }
            protected set {
                Lock();
                if (UpdateValue(ref completedQuestCount, value)) {
                    OnCurrentQuestChanged();
                }

                // Runs even when the count is unchanged, and is clamped so that count 5 with 3
                // quests marks all 3.
                for (int i = 0; i < Math.Min(completedQuestCount, quests.Length); ++i) {
                    quests[i].MarkCompleted();
                }
                Unlock();
            }
        }
        public T CurrentQuest
        {
            get { return currentQuest; }
            set { UpdateValue(ref currentQuest, value); }
        }

        public ICollection<T> Quests { get { return quests; } }

        public T LastCompletedQuest { get { int count = Math.Min(completedQuestCount, quests.Length); return count > 0 ? quests[count - 1] : default(T); } }

        protected virtual void OnCurrentQuestChanged() { }
    }
}
