using System.Collections.Generic;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
    /// <summary>
    /// A wall entry other clan members can like, once each; the author cannot like their own.
    /// </summary>
    public abstract class LikeMessage : ClanWallMessage
    {
        protected LikeMessage(long order, int secondsSinceCreation, PlayerProfileModel author, IEnumerable<string> likedBy)
            : base(order, secondsSinceCreation, author)
        {
            LikedBy = new List<string>(likedBy);
        }

        /// <summary>Ids of the players who liked the entry.</summary>
        public List<string> LikedBy { get; private set; }
        public int LikeCount { get { return LikedBy.Count; } }

        public bool LikeAvailable
        {
            get { return !IsMe(Author) && !LikedBy.Contains(Game.Instance.PlayerManager.Player.Profile.Id); }
        }

        public void Update(ClanWallEntryLikedMessage msg)
        {
            if (!LikedBy.Contains(msg.playerId))
            {
                LikedBy.Add(msg.playerId);
                SignalUpdate();
            }
        }
    }
}
