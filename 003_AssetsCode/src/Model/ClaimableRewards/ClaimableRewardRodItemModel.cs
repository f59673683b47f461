/*
 * Wraps a rod from a reward for the base item model, passing the amount and pack element straight
 * to the base constructor.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.ClaimableRewards {
    /// <summary>A rod given by a reward.</summary>
    public class ClaimableRewardRodItemModel : ClaimableRewardItemModel<RodModel> {
        public ClaimableRewardRodItemModel(RodModel rod, int amount, PackElementContentModel packElement) : base(rod, amount, packElement) { }

        /// <summary>
        /// Rod returns the same object the base holds as Item.
        /// </summary>
        public override RodModel Rod { get { return Item; } }
    }
}
