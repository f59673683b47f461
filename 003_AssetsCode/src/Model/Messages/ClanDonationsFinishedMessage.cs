/*
 * Builds the CLAN_DONATION_FINISHED message from a server donation grant. Each giver becomes a
 * ClanDonationGiverModel, the lure is looked up by id among the supplied lures, and the amount is
 * the givers' total.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Messages
{
    public class ClanDonationsFinishedMessage : AsynchronousMessage
    {
        public ClanDonationsFinishedMessage(ClanDonationGrantedMessage msg, IEnumerable<LureModel> allLures)
        {
            Givers = msg.givers.Select(g => new ClanDonationGiverModel(g)).ToList();
            // First throws InvalidOperationException when no lure in allLures has msg.lureId.
            Lure = allLures.First(l => l.Id == msg.lureId);
            // Summed from the raw givers, so gifts of 3 and 5 give an Amount of 8.
            Amount = msg.givers.Sum(g => g.amount);
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.CLAN_DONATION_FINISHED; } }
        public LureModel Lure { get; private set; }
        public List<ClanDonationGiverModel> Givers { get; private set; }
        public int Amount { get; private set; }
    }

    public class ClanDonationGiverModel
    {
        public ClanDonationGiverModel(DonationGiverInfo info)
        {
            Name = info.name;
            Amount = info.amount;
        }

        public string Name { get; private set; }
        public int Amount { get; private set; }
    }
}
