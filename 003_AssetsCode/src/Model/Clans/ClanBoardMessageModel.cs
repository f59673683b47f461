using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using ClanRole = Assets.Code.Model.ClanRole;

namespace Assets.Code.Model.Clans
{
    /// <summary>
    /// A message on the clan board: its author, role and text, and when it was written. A message
    /// being written has no id until the server accepts it.
    /// </summary>
    public class ClanBoardMessageModel
    {
        public ClanBoardMessageModel(PlayerProfileModel author)
        {
            Author = author;
            Created = TimeModel.FromSecondsFromNow(0);
        }

        public ClanBoardMessageModel(ClanBoardMsg proto)
        {
            Id = proto.id;
            Message = proto.message;
            Author = new PlayerProfileModel(proto.author);
            AuthorRole = (ClanRole)proto.authorRole;
            Created = TimeModel.FromSecondsFromNow(-proto.secondsSinceCreation);
        }

        public int Id { get; private set; }

        public string Message { get; set; }

        public PlayerProfileModel Author { get; private set; }

        public ClanRole AuthorRole { get; private set; }

        public TimeModel Created { get; private set; }

        /// <summary>Takes the id the server gave the message when it was added.</summary>
        public void Update(int id)
        {
            Id = id;
        }
    }
}
