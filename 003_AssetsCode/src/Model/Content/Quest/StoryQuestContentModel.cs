/*
 * Builds a story step from two protos. The story quest proto supplies the tutor id, intro and
 * outro texts, order, title, description and thumbnail. The paired quest proto goes through the
 * tutor and base constructors to form the quest itself. Title and description are translated on
 * each read.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Quest
{
    /// <summary>A step of a fishery's story: a tutor's quest with a title, a text and a picture.</summary>
    public class StoryQuestContentModel : TutorQuestContentModel
    {
        private readonly string titleTranslationId;
        private readonly string descriptionTranslationId;

        public StoryQuestContentModel(StoryQuestProto storyQuest, QuestProto quest)
            : base(quest, storyQuest.characterID, storyQuest.introTranslations, storyQuest.outroTranslations)
        {
            Order = storyQuest.order;
            titleTranslationId = storyQuest.titleTranslationId;
            descriptionTranslationId = storyQuest.questDescriptionId;
            ThumbnailIcon = AssetBundleEntryModel.Create(storyQuest.thumbnailIcon);
        }

        /// <summary>
        /// Taken from the story quest proto, not the quest proto; the story group sorts its steps
        /// by this value.
        /// </summary>
        public int Order { get; private set; }
        public AssetBundleEntryModel ThumbnailIcon { get; private set; }
        public string TitleTranslation { get { return Lockit.GetLockit(titleTranslationId); } }
        public string DescriptionTranslation { get { return Lockit.GetLockit(descriptionTranslationId); } }

        /// <summary>
        /// Replaces the base's ACHIEVEMENT so story steps report STORY.
        /// </summary>
        public override QuestType Type { get { return QuestType.STORY; } }
    }
}
