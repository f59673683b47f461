using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
    /// <summary>A chat line on the clan wall, with its author's role at the time of writing.</summary>
    public class ClanChatWallMessage : ClanWallMessage
    {
        public ClanChatWallMessage(ClanChatInfo info)
            : base(info.orderNo, info.secondsSinceCreation, new PlayerProfileModel(info.author,
                info.authorLastActivityInfo == null ? null : new PlayerLastActivityModel(info.authorLastActivityInfo)))
        {
            AuthorRole = (ClanRole)info.authorRole;
            Message = info.message;
        }

        /// <summary>The text a player shared with a duel result, shown as that player's chat line.</summary>
        public ClanChatWallMessage(ClanDuelResultWallMessage duelResult)
            : base(duelResult.Order, duelResult.MessageTime, duelResult.Author)
        {
            AuthorRole = duelResult.AuthorRole;
            Message = duelResult.Message;
        }

        public ClanRole AuthorRole { get; private set; }
        public string Message { get; private set; }
        public bool IsPlayerTalking { get { return IsMe(Author); } }
    }
}
