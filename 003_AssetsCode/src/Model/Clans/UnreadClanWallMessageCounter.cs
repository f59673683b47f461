using Assets.Code.Utils;

namespace Assets.Code.Model.Clans
{
    /// <summary>
    /// The number of unread wall entries, recounted whenever the wall changes. Until the wall is
    /// read from the server it holds the count the server reported.
    /// </summary>
    public class UnreadClanWallMessageCounter : SimpleAmountNotification
    {
        public UnreadClanWallMessageCounter(ClanWallModel wall) : base(0)
        {
            wall.update += () => Value = wall.UnreadCount;
        }
    }
}
