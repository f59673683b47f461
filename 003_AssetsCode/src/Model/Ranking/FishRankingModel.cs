/*
 * Splits a world-record reply into one ranking per fishery, one over all fish and one over
 * special-rarity fish. Non-special records are grouped by the fishery of their fish, and every
 * fishery passed in gets a ranking, possibly empty. GenerateEntryList drops entries that have no
 * record, sorts the rest by points, highest first, and gives tied scores a shared place.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Ranking {
    public class FishRankingForFisheryModel {
        public FishRankingForFisheryModel(FisheryModel fishery, IEnumerable<FishRankingEntryModel> entries) {
            Fishery = fishery;
            Entries = entries;
        }
        public FisheryModel Fishery { get; }
        public IEnumerable<FishRankingEntryModel> Entries { get; }
    }

    public class FishRankingModel {
        private Dictionary<string, FishRankingForFisheryModel> rankingsForFishery = new Dictionary<string, FishRankingForFisheryModel>();

        public FishRankingModel(WorldFishRecordReply proto, IEnumerable<FisheryModel> allFisheries, FisheryModel currentFishery) {
            var fisheries = allFisheries.ToDictionary((f) => f.Id, (f) => f);
            // Seeded for every fishery so that those without records still get an empty ranking. A
            // fish whose fishery is not in allFisheries throws KeyNotFoundException at the lookup
            // below.
            var protoForFishery = allFisheries.ToDictionary((f) => f, (f) => new List<WorldFishRecordEntry>());
            proto.entries.ForEach((p) => {
                FishContentModel fish = LiveContent.GetFish(p.fishId);
                // Special fish are kept out of the per-fishery lists and appear only in
                // RankingForSpecialFish and RankingForAllFish.
                if (fish.Rarity != FishRarity.SPECIAL) {
                    protoForFishery[fisheries[fish.Fishery.Id]].Add(p);
                }
            });

            rankingsForFishery = protoForFishery.Select((p) => new FishRankingForFisheryModel(p.Key, GenerateEntryList(p.Value))).ToDictionary((f) => f.Fishery.Id, (f) => f);

            RankingForAllFish = GenerateEntryList(proto.entries);
            RankingForSpecialFish = GenerateEntryList(proto.entries.Where((p) => LiveContent.GetFish(p.fishId).Rarity == FishRarity.SPECIAL));
            CurrentFishery = currentFishery;
        }

        public IEnumerable<FishRankingForFisheryModel> RankingsForFishery { get { return rankingsForFishery.Values; } }

        public IEnumerable<FishRankingEntryModel> RankingForAllFish { get; }
        public IEnumerable<FishRankingEntryModel> RankingForSpecialFish { get; }
        public FisheryModel CurrentFishery { get; }

        public FishRankingForFisheryModel GetRankingForFishery(string fisheryId) {
            // Throws KeyNotFoundException for a fishery id that was not passed to the constructor.
            return rankingsForFishery[fisheryId];
        }

        private IEnumerable<FishRankingEntryModel> GenerateEntryList(IEnumerable<WorldFishRecordEntry> proto) {
            int place = 0;
            // Starts at int.MaxValue so that the first entry opens place 0 + 1 = 1.
            int lastPoints = int.MaxValue;
            int lastPlacePlayersCount = 1;

            List<FishRankingEntryModel> result = new List<FishRankingEntryModel>();
            // Competition ranking: points 50, 50 and 40 give places 1, 1 and 3. The tie raises
            // lastPlacePlayersCount to 2, which the next distinct score adds to the place. The
            // sort is stable, so tied entries keep their input order.
            proto.Where((p) => p.worldRecord != null).OrderByDescending((p) => p.worldRecord.fish.stats.points).ForEach((p) => {
                if (p.worldRecord.fish.stats.points != lastPoints) {
                    place += lastPlacePlayersCount;
                    lastPlacePlayersCount = 1;
                    lastPoints = p.worldRecord.fish.stats.points;
                } else {
                    ++lastPlacePlayersCount;
                }
                result.Add(new FishRankingEntryModel(p, place));
            });
            return result;
        }
    }
}
