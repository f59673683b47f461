/*
 * Builds and keeps the clan wall from server updates. A full update stores the lures for later
 * card requests and raises lastSeen but never lowers it. It then turns each kind of server entry
 * into its wall model and feeds them to Put in ascending number, and Put keeps Messages sorted.
 * Both updates wrap their changes in Lock and Unlock around a single SignalUpdate. UnreadCount,
 * MaxOrder and CanChatBeSend are worked out afresh on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Clans
{
    /// <summary>
    /// The clan wall: chat lines, announcements, shared duel results and card requests, ordered
    /// by their entry number. A card request that arrives again replaces the one with its number;
    /// another entry that arrives again stays as it is shown. Every new or replaced entry is
    /// announced through newMessageArrived.
    /// </summary>
    public class ClanWallModel : BaseUpdatableModel
    {
        /// <summary>
        /// Lures from the last full update. Card request pushes reuse them, so a push before any
        /// full update finds no lure for its request.
        /// </summary>
        private IEnumerable<LureModel> lures = new List<LureModel>();
        /// <summary>
        /// Number of the newest entry read; visible entries above it from other members count as
        /// unread.
        /// </summary>
        private long lastSeen;
        /// <summary>
        /// Timer.TimeFromStart value before which chat can't be sent.
        /// </summary>
        private float chatBlockedUntil;

        public ClanWallModel(bool hasFullHistory)
        {
            HasFullHistory = hasFullHistory;
            Messages = new List<ClanWallMessage>();
        }

        public event Action<ClanWallMessage> newMessageArrived;

        public List<ClanWallMessage> Messages { get; private set; }
        public bool HasFullHistory { get; private set; }
        public bool CanChatBeSend { get { return Timer.TimeFromStart >= chatBlockedUntil; } }
        /// <summary>
        /// 0 for an empty wall, otherwise the largest entry number.
        /// </summary>
        public long MaxOrder { get { return Messages.Count == 0 ? 0 : Messages.Max(m => m.Order); } }

        /// <summary>Entries above the last seen number that other members wrote.</summary>
        public int UnreadCount
        {
            // Entries without an author still count, since the null check skips IsMine for them;
            // hidden entries, such as finished card requests, don't.
            get { return Messages.Count(m => m.Order > lastSeen && m.IsVisible && !(m.Author != null && IsMine(m))); }
        }

        public void Update(ClanWallUpdateMessage msg, IEnumerable<LureModel> lures)
        {
            this.lures = lures;
            Lock();
            HasFullHistory = msg.fullHistory;
            // Math.Max keeps an older server value from undoing a higher one already held.
            lastSeen = Math.Max(lastSeen, msg.lastSeenMessage);
            var entries = new List<ClanWallMessage>();
            entries.AddRange(msg.chats.Select(c => (ClanWallMessage)new ClanChatWallMessage(c)));
            entries.AddRange(msg.announcements.Select(a => (ClanWallMessage)new ClanMemberActionWallMessage(a)));
            entries.AddRange(msg.duelResults.Select(d => (ClanWallMessage)new ClanDuelResultWallMessage(d)));
            entries.AddRange(msg.luresRequests.Select(r => (ClanWallMessage)new ClanCardRequestWallMessage(r, lures)));
            // Entries are sorted first so that a batch is placed in order; Put still positions
            // each one by number among the entries already on the wall.
            entries.OrderBy(e => e.Order).ToList().ForEach(Put);
            SignalUpdate();
            Unlock();
        }

        /// <summary>Changes of card requests pushed while the wall is shown.</summary>
        public void Update(ClanLuresRequestsUpdatesInfo msg)
        {
            Lock();
            // Uses the lures stored by the last full update.
            msg.requests.ForEach(r => Put(new ClanCardRequestWallMessage(r, lures)));
            SignalUpdate();
            Unlock();
        }

        public void BlockChatForTime(int seconds)
        {
            // At TimeFromStart 100 with seconds 30, CanChatBeSend turns true at 130.
            chatBlockedUntil = Timer.TimeFromStart + seconds;
            SignalUpdate();
        }

        public void SetLastSeen(long order)
        {
            // Unlike Update, this sets lastSeen directly and so can lower it.
            lastSeen = order;
            SignalUpdate();
        }

        public void Clear()
        {
            Messages.Clear();
            lastSeen = 0;
            HasFullHistory = false;
            SignalUpdate();
        }

        private void Put(ClanWallMessage message)
        {
            int index = Messages.FindIndex(m => m.Order == message.Order);
            if (index >= 0)
            {
                // A repeated entry of another kind is dropped without raising newMessageArrived.
                if (!(message is ClanCardRequestWallMessage))
                {
                    return;
                }
                Messages[index] = message;
            }
            else
            {
                // The entry goes before the first higher number, or at the end; with numbers 1, 3
                // and 7, an arriving 5 gets index 2, giving 1, 3, 5, 7.
                index = Messages.FindIndex(m => m.Order > message.Order);
                Messages.Insert(index < 0 ? Messages.Count : index, message);
            }
            if (newMessageArrived != null)
            {
                newMessageArrived(message);
            }
        }

        private static bool IsMine(ClanWallMessage message)
        {
            // Expects a non-null Author; UnreadCount checks this before calling.
            return message.Author.Id == Game.Instance.PlayerManager.Player.Profile.Id;
        }
    }
}
