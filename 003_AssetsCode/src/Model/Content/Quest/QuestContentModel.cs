/*
 * Turns a quest proto into a quest: its target value, its reward and text ids, flags for rarity
 * and size conditions, and the fish ids named by FISH conditions. The reward and the shown task
 * text are resolved on each read, through LiveContent and Lockit. Subclasses may override Type;
 * this base reports ACHIEVEMENT.
 */
using System;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Quest.Condition;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Quest
{
    /// <summary>
    /// A quest: reach TargetValue of its goal, under its conditions (a fish, a rarity, a size,
    /// ...), for its reward. Achievement levels use plain quests.
    /// </summary>
    public class QuestContentModel : ItemContentModel
    {
        private readonly string rewardId;
        private readonly string translationId;

        public QuestContentModel(QuestProto msg) : base(msg.id)
        {
            translationId = msg.translationId;
            // The id is kept only when the proto marks the reward as specified, so HasReward is
            // false for a quest sent without one, whatever default the field holds.
            rewardId = msg.rewardSpecified ? msg.reward : null;
            // A quest with no goal gets a target of 0.
            TargetValue = msg.goal == null ? 0f : msg.goal.value;
            IsFTUEChampionshipQuest = msg.isFTUEChampionshipQuest;
            // Each FISH condition's value is a comma-separated list; all lists are merged, empty
            // entries dropped and each id trimmed. For example, values "a, b," and "c" give ["a",
            // "b", "c"].
            var fishIds = msg.conditions.Where(c => c.conditionType == QuestConditionTypeEnumProto.FISH)
                .SelectMany(c => c.value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)).Select(s => s.Trim()).ToArray();
            // Null, not an empty condition, when no FISH condition names any fish, so readers must
            // test FishCondition for null.
            FishCondition = fishIds.Length > 0 ? new FishQuestConditionContentModel(fishIds) : null;
            // RARITY and EXACT_RARITY both set this one flag; which of the two it was is not kept.
            HasRarityCondition = msg.conditions.Any(c => c.conditionType == QuestConditionTypeEnumProto.RARITY || c.conditionType == QuestConditionTypeEnumProto.EXACT_RARITY);
            HasSizeCondition = msg.conditions.Any(c => c.conditionType == QuestConditionTypeEnumProto.SIZE);
        }

        public float TargetValue { get; private set; }
        public bool IsFTUEChampionshipQuest { get; private set; }
        public FishQuestConditionContentModel FishCondition { get; private set; }
        public bool HasRarityCondition { get; private set; }
        public bool HasSizeCondition { get; private set; }

        /// <summary>
        /// Virtual so subclasses can report their own kind; StoryQuestContentModel returns STORY.
        /// </summary>
        public virtual QuestType Type { get { return QuestType.ACHIEVEMENT; } }

        /// <summary>
        /// Only tests that an id was given; it does not check that LiveContent holds a reward for
        /// that id.
        /// </summary>
        public bool HasReward { get { return rewardId != null; } }
        public RewardContentModel Reward { get { return LiveContent.GetReward(rewardId); } }

        /// <summary>The quest's task as shown, its translation filled with the target value.</summary>
        public string ConditionTranslation { get { return Lockit.GetLockit(translationId, TargetValue); } }
    }
}
