using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Clans
{
    /// <summary>
    /// A member's request for lure cards. It stays on the wall until the request is finished;
    /// later updates of the same request replace it.
    /// </summary>
    public class ClanCardRequestWallMessage : ClanWallMessage
    {
        private readonly bool finished;

        public ClanCardRequestWallMessage(ClanDonationsInfo info, IEnumerable<LureModel> allLures)
            : base(info.orderNo, info.secondsSinceCreation, new PlayerProfileModel(info.author))
        {
            RequestId = info.requestId;
            Lure = allLures.FirstOrDefault(l => l.Id == info.lureId);
            Requested = info.requested;
            Received = info.received;
            finished = info.finished;
        }

        public long RequestId { get; private set; }
        public LureModel Lure { get; private set; }
        public int Requested { get; private set; }
        public int Received { get; private set; }
        public override bool IsVisible { get { return !finished; } }

        /// <summary>Another member's request for a lure the player holds.</summary>
        public bool CanDonate { get { return !IsMe(Author) && Lure.Amount > 0; } }
    }
}
