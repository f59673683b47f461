using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
    /// <summary>
    /// A duel result a clan member shared on the wall, with the text they wrote to it.
    /// </summary>
    public class ClanDuelResultWallMessage : LikeMessage
    {
        /// <summary>A player of the shared duel, with the trophies they had in it.</summary>
        public class PlayerModel
        {
            public PlayerModel(ClanDuelResultPlayer info)
            {
                Profile = new PlayerProfileModel(info.playerInfo);
                Trophies = info.trophies;
            }

            public PlayerProfileModel Profile { get; private set; }
            public int Trophies { get; private set; }
        }

        public ClanDuelResultWallMessage(ClanDuelResult info) : this(info, new PlayerModel(info.player))
        {
        }

        private ClanDuelResultWallMessage(ClanDuelResult info, PlayerModel player)
            : base(info.orderNo, info.secondsSinceCreation, player.Profile, info.likedBy)
        {
            Player = player;
            AuthorRole = (ClanRole)info.authorRole;
            Message = info.message;
        }

        public PlayerModel Player { get; private set; }
        public ClanRole AuthorRole { get; private set; }
        public string Message { get; private set; }
    }
}
