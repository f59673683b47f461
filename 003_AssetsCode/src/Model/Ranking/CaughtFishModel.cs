/*
 * Describes one fish catch for rankings, resolving the fish and its size category through
 * LiveContent. A world record always counts as caught. Per-player stats may be null, in which case
 * only the fish is known: Size stays null, Weight and Points stay zero, and WasCaught is false.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Ranking {
    public class CaughtFishModel {
        public CaughtFishModel(WorldFishRecord proto) {
            Fish = LiveContent.GetFish(proto.fish.fishId);
            Size = LiveContent.GetFishSizeCategory(proto.fish.stats.fishSizeId);
            Weight = proto.fish.stats.weight;
            Points = proto.fish.stats.points;
            WasCaught = true;
        }

        public CaughtFishModel(CaughtFishStats proto, string fishId) {
            Fish = LiveContent.GetFish(fishId);
            if(proto != null) {
                Size = LiveContent.GetFishSizeCategory(proto.fishSizeId);
                Weight = proto.weight;
                Points = proto.points;
            }
            WasCaught = proto != null;
        }

        public FishContentModel Fish { get; }
        public FishSizeCategoryContentModel Size { get; }
        public float Weight { get; }
        public int Points { get; }
        public bool WasCaught { get; }
    }
}
