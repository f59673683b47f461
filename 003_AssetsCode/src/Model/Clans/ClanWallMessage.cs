using Assets.Code.Model.Content;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Clans
{
    /// <summary>
    /// One entry on the clan wall. Entries are numbered by the server in the order they were
    /// written; the number is also the id that likes and read marks refer to.
    /// </summary>
    public abstract class ClanWallMessage : BaseUpdatableModel
    {
        protected ClanWallMessage(long order, int secondsSinceCreation, PlayerProfileModel author)
            : this(order, TimeModel.FromSecondsFromNowPast(secondsSinceCreation), author)
        {
        }

        protected ClanWallMessage(long order, TimeModel messageTime, PlayerProfileModel author)
        {
            Order = order;
            MessageTime = messageTime;
            Author = author;
        }

        public long Id { get { return Order; } }
        public long Order { get; private set; }
        public TimeModel MessageTime { get; private set; }
        public PlayerProfileModel Author { get; private set; }

        /// <summary>Whether the wall shows the entry at all.</summary>
        public virtual bool IsVisible { get { return true; } }

        protected static bool IsMe(PlayerProfileModel profile)
        {
            return profile != null && profile.Id == Game.Instance.PlayerManager.Player.Profile.Id;
        }

        public void UpdateAuthorLastActivity(PlayerLastActivityModel lastActivity)
        {
            if (Author != null)
            {
                Author.UpdateLastActivityInfo(lastActivity);
            }
            SignalUpdate();
        }
    }
}
