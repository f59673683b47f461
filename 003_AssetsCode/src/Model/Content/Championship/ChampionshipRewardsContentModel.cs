/*
 * Converts each reward in a championship rewards proto into a content model, keeping the proto's
 * list order.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Championship {
    public class ChampionshipRewardsContentModel {
        public ChampionshipRewardsContentModel(ChampionshipRewardsProto msg) {
            Rewards = msg.rewards.ConvertAll(reward => new ChampionshipRewardContentModel(reward));
        }
        public ICollection<ChampionshipRewardContentModel> Rewards { get; }
    }
}
