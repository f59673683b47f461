/*
 * Wraps an inbox message proto in a read-only record, and its two Has properties tell whether a
 * tutor entry and a link are present.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>A message of the content shown in the player's inbox, with an optional tutor and link.</summary>
    public class InboxMessageModel
    {
        public InboxMessageModel(InboxMessageProto msg)
        {
            Id = msg.id;
            Title = msg.title;
            Text = msg.text;
            PostTime = msg.postTime;
            // HasTutor is true exactly when Create returns a non-null entry here.
            Tutor = AssetBundleEntryModel.Create(msg.tutor);
            Link = msg.link;
        }

        public string Id { get; private set; }
        public string Title { get; private set; }
        public string Text { get; private set; }
        public long PostTime { get; private set; }
        public AssetBundleEntryModel Tutor { get; private set; }
        public string Link { get; private set; }

        public bool HasTutor { get { return Tutor != null; } }
        /// <summary>
        /// An empty link counts as no link, the same as null.
        /// </summary>
        public bool HasLink { get { return !string.IsNullOrEmpty(Link); } }
    }
}
