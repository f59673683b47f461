/*
 * Exposes a story quest's content, namely title, description, thumbnail, reward and
 * IsFTUEChampionshipQuest, on top of the tutor texts and progress it inherits.
 */
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model.Quest {
	public class StoryQuestModel : TutorQuestModel<StoryQuestContentModel> {
		public StoryQuestModel(StoryQuestContentModel contentModel) : base(contentModel) {
		}

		public string TitleTranslation { get { return contentModel.TitleTranslation;  } }
		public string DescriptionTranslation { get { return contentModel.DescriptionTranslation; } }
		public AssetBundleEntryModel ThumbnailIcon {get {return contentModel.ThumbnailIcon;}}
		public RewardContentModel Reward {get {return contentModel.Reward;}}
		public bool IsFTUEChampionshipQuest { get { return contentModel.IsFTUEChampionshipQuest; } }
	}
}
