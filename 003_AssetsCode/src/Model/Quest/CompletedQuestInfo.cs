/*
 * Two-layer base for completed-quest reward messages. The non-generic class fixes the message type
 * to COMPLETED_QUEST and asks for a title and a quest type. The generic class keeps the typed
 * quest and answers the quest type from it, leaving only the title to subclasses.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Reward;

namespace Assets.Code.Model.Quest {
    public abstract class CompletedQuestInfo<T> : CompletedQuestInfo where T : QuestModel {
        protected T questModel;

        public CompletedQuestInfo(T questModel, ClaimableRewardModel reward)
            : base(reward) {
            this.questModel = questModel;
        }
        public override QuestType QuestType {
            get {
                return questModel.Type;
            }
        }
    }

    public abstract class CompletedQuestInfo : RewardMessageModel {
        public CompletedQuestInfo(ClaimableRewardModel reward) : base(reward) { }

        public override AsynchronousMessageType Type {
            get {
                return AsynchronousMessageType.COMPLETED_QUEST;
            }
        }

        public abstract string TitleTranslation { get; }
        public abstract QuestType QuestType { get; }
    }
}
