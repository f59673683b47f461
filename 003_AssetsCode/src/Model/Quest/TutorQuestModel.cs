/*
 * Adds tutor presentation, meaning the tutor asset and the intro and outro texts, to a quest over
 * tutor content. The non-generic interface lets code such as QuestsModel reach these and
 * IsCompleted without knowing the content type.
 */
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Tutor;
using System.Collections.Generic;

namespace Assets.Code.Model.Quest {
    public class TutorQuestModel<T> : QuestModel<T> , TutorQuestModel where T : TutorQuestContentModel 
    {
        public TutorQuestModel(T contentModel) : base(contentModel) {}

        public TutorAssetBundleContentModel Tutor { get { return contentModel.Tutor; } }
        public ICollection<string> IntroTranslations { get { return contentModel.IntroTranslations; } }
        public ICollection<string> OutroTranslations { get { return contentModel.OutroTranslations; } }
    }

    /// <summary>A quest told by a tutor, whatever its content type.</summary>
    public interface TutorQuestModel
    {
        TutorAssetBundleContentModel Tutor { get; }
        ICollection<string> IntroTranslations { get; }
        ICollection<string> OutroTranslations { get; }
        bool IsCompleted { get; }
    }
}
