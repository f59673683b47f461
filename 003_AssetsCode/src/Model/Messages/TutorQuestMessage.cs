/*
 * Tutorial quest message whose type is decided once in the constructor from the quest's completion
 * state; it also carries the texts to display.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Quest;
using System.Collections.Generic;

namespace Assets.Code.Model.Messages
{
    public class TutorQuestMessage : AsynchronousMessage
    {
        public AsynchronousMessageType Type { get; private set; }
        public TutorQuestModel Model { get; private set; }
        public ICollection<string> Texts { get; private set; }

        public TutorQuestMessage(TutorQuestModel model, ICollection<string> texts)
        {
            Model = model;
            // Type is fixed here and has only a private setter, so a quest that completes after
            // construction still reports TUTORQUEST_TRY.
            Type = model.IsCompleted ? AsynchronousMessageType.TUTORQUEST_DONE : AsynchronousMessageType.TUTORQUEST_TRY;
            Texts = texts;
        }
    }
}
