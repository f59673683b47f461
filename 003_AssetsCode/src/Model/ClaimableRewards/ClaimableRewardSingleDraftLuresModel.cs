using System.Collections.Generic;

namespace Assets.Code.Model.ClaimableRewards {
    /// <summary>The lures of one draft, of which the player picks one.</summary>
    public class ClaimableRewardSingleDraftLuresModel {
        public ClaimableRewardSingleDraftLuresModel(List<ClaimableRewardDraftLureItemModel> lures) {
            Lures = lures;
        }

        public List<ClaimableRewardDraftLureItemModel> Lures { get; private set; }
    }
}
