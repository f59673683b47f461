/*
 * A quest plus the id of the tutor who gives it and the intro and outro text lists. The tutor is
 * looked up through LiveContent on each read of Tutor.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Quest
{
    /// <summary>A quest a tutor gives, with the texts the tutor says before and after it.</summary>
    public class TutorQuestContentModel : QuestContentModel
    {
        private readonly string tutorId;

        public TutorQuestContentModel(QuestProto quest, string tutorId, List<string> introTranslations, List<string> outroTranslations)
            : base(quest)
        {
            this.tutorId = tutorId;
            // The lists are stored by reference as passed and exposed as ICollection. When built
            // by StoryQuestContentModel they are the story quest proto's own lists.
            IntroTranslations = introTranslations;
            OutroTranslations = outroTranslations;
        }

        public TutorAssetBundleContentModel Tutor { get { return LiveContent.GetTutor(tutorId); } }
        public ICollection<string> IntroTranslations { get; private set; }
        public ICollection<string> OutroTranslations { get; private set; }
    }
}
