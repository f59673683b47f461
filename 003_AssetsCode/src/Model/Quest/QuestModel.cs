/*
 * Tracks one quest's progress against a target taken from content. The abstract base holds the
 * current value, which starts as NaN until the first update, and the generic subclass answers
 * identity, target and reward from typed content. Update clamps server progress to the target and
 * records a forced finish, after which the target reads as the current value. Each change of the
 * current value raises progressUpdate. HasProgress is set except on the first assignment, and
 * ClearProgress resets it.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Quest.Condition;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System;

namespace Assets.Code.Model.Quest {
    public class QuestModel<T> : QuestModel where T : QuestContentModel {
        protected T contentModel;

        public QuestModel(T contentModel) { this.contentModel = contentModel; }

        public override string Id { get { return contentModel.Id; } }
        public override string ConditionTranslation { get { return contentModel.ConditionTranslation; } }
        /// <summary>
        /// Suppose the target is 10 and the server sends progress 4 with finished set. The target
        /// then reads 4, so IsCompleted is true and NormalizedProgress is 1.
        /// </summary>
        public override float TargetValue { get { return forceFinished ? CurrentValue : contentModel.TargetValue; } }
        public override PackContentModel Pack { get { return contentModel.Reward.CurrentPack; } }
        public override bool HasPack { get { return contentModel.HasReward; } }
        public override QuestType Type { get { return contentModel.Type; } }
        public FishQuestConditionContentModel FishCondition { get { return contentModel.FishCondition; } }
        public bool HasRarityCondition { get { return contentModel.HasRarityCondition; } }
        public bool HasSizeCondition { get { return contentModel.HasSizeCondition; } }
    }

    public abstract class QuestModel : BaseUpdatableModel, ProgressNotification {
        private float currentValue = float.NaN;
        private bool hasProgress;
        protected bool forceFinished;

        public abstract string Id { get; }
        public abstract string ConditionTranslation { get; }
        public abstract float TargetValue { get; }
        public abstract PackContentModel Pack { get; }
        public abstract bool HasPack { get; }
        public abstract QuestType Type { get; }

        public event Action progressUpdate;

        public void Update(Proto.Quest questProto) {
            // The clamp uses the target as it stands before forceFinished is updated on the next
            // line.
            CurrentValue = Math.Min(questProto.progress, TargetValue);
            forceFinished = questProto.finished;
        }

        public void MarkCompleted() {
            CurrentValue = TargetValue;
        }

        public void ClearProgress() {
            hasProgress = false;
        }

        public float CurrentValue {
            get { return currentValue; }
            private set {
                float previousValue = currentValue;

                if (UpdateValue(ref currentValue, value)) {
                    // The step away from NaN is the initial load and is not counted as progress.
                    hasProgress = !float.IsNaN(previousValue);
                    if(progressUpdate != null) {
                        progressUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// False before the first update, because any comparison with NaN is false.
        /// </summary>
        public bool IsCompleted { get { return currentValue >= TargetValue; } }
        /// <summary>
        /// NaN before the first update.
        /// </summary>
        public float NormalizedProgress { get { return CurrentValue / TargetValue; } }
        public bool HasProgress { get { return hasProgress; } }
    }
}
