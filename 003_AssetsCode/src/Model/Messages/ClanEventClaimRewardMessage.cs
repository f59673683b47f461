/*
 * Wraps clan event rewards as a clan-event claim message, turning each given reward into one claim
 * model, kept in the input order; a null list throws.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Messages
{
    public class ClanEventClaimRewardMessage : AsynchronousMessage
    {
        public ClanEventClaimRewardMessage(List<GivenClanEventReward> msg)
        {
            Rewards = msg.Select(m => new ClanEventClaimRewardModel(m)).ToList();
        }

        public AsynchronousMessageType Type => AsynchronousMessageType.CLAN_EVENT_CLAIM_REWARD;

        public List<ClanEventClaimRewardModel> Rewards { get; private set; }
    }
}
