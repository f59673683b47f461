/*
 * Each reply replaces both the friends ranking and the player's own row; both stay null until the
 * first Update.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
    /// <summary>The duel ranking among the player's friends, with the player's own row.</summary>
    public class FriendsRankingModel
    {
        public List<DuelRankingEntryModel> FriendsRanking { get; private set; }

        public DuelRankingEntryModel PlayerRankingPlace { get; private set; }

        public void Update(GetDuelFriendsRankingReply reply, PlayerProfileModel player)
        {
            FriendsRanking = reply.friends.Select(e => new DuelRankingEntryModel(e)).ToList();
            // The player's row uses the reply's place and points with the given profile, not an
            // entry from the friends list.
            PlayerRankingPlace = new DuelRankingEntryModel(reply.myPlace, player, reply.points);
        }
    }
}
