/*
 * Turns each given short event reward into claim models, one per guaranteed reward in ascending
 * order, and flattens them into one list for a short-event claim message. Ranking and clan ranking
 * rewards go only on the last model of each reward.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Messages
{
    public class ShortEventClaimRewardMessage : AsynchronousMessage
    {
        public ShortEventClaimRewardMessage(List<GivenShortEventReward> msg)
        {
            // Each reward yields its own group, and SelectMany keeps those groups in input order.
            Rewards = msg
                .ConvertAll(m => Convert(m))
                .SelectMany(i => i)
                .ToList();
        }

        private List<ShortEventClaimRewardModel> Convert(GivenShortEventReward m)
        {
            var transactionId = m.transactionId;
            var levelDifficulty = m.levelDifficulty;
            var icon = m.icon;

            // Sorts in place, so the caller's list is reordered too.
            m.guaranteedReward.Sort((a, b) => a.order - b.order);

            var result = new List<ShortEventClaimRewardModel>();

            // Stops one short of the end so that the last reward can carry the ranking rewards:
            // three guaranteed rewards give two plain models here.
            for (var i = 0; i < m.guaranteedReward.Count - 1; i++)
            {
                result.Add(new ShortEventClaimRewardModel(transactionId, levelDifficulty, icon, m.guaranteedReward[i], null, null));
            }

            // With no guaranteed rewards, ElementAtOrDefault gives the default element, so one
            // model still carries the ranking rewards.
            result.Add(new ShortEventClaimRewardModel(
                transactionId, 
                levelDifficulty, 
                icon, 
                m.guaranteedReward.ElementAtOrDefault(m.guaranteedReward.Count - 1), 
                m.rankingReward, 
                m.clanRankingReward)
            );

            return result;
        }

        public AsynchronousMessageType Type => AsynchronousMessageType.SHORT_EVENT_CLAIM_REWARD;

        public List<ShortEventClaimRewardModel> Rewards { get; private set; }
    }
}
