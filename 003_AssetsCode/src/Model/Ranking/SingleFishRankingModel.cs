/*
 * Ranking for a single fish, where Best is the first entry. Me is the listed entry at the reply's
 * place or, when no place is given, a row built from the player's own record with place -1.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Ranking {
    public class SingleFishRankingModel {
        public ICollection<FishRankingEntryModel> Ranking { get; }
        public FishRankingEntryModel Me { get; }
        public FishRankingEntryModel Best { get { return Ranking.FirstOrDefault(); } }

        public SingleFishRankingModel(WorldFishRankingReply reply, string fishId, PlayerProfileModel me) {
            Ranking = reply.entries.ConvertAll((e) => new FishRankingEntryModel(e, fishId));
            if (reply.placeSpecified) {
                // First throws if no entry has that place; with ties, the earliest entry at that
                // place is taken.
                Me = Ranking.First((m) => m.Place == reply.place);
            } else {
                Me = new FishRankingEntryModel(reply.myRecord, fishId, me, -1);
            }
        }
    }
}
