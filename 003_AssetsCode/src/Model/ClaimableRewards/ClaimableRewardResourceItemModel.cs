/*
 * Marks a reward's resource amount as soft or hard currency by comparing the resource type, which
 * the base class holds as Item, with the two currency values.
 */
using Assets.Code.Model.Content.Reward;
using ResourceType = Assets.Code.Enums.ResourceType;

namespace Assets.Code.Model.ClaimableRewards {
    /// <summary>An amount of a resource given by a reward.</summary>
    public class ClaimableRewardResourceItemModel : ClaimableRewardItemModel<ResourceType> {
        public ClaimableRewardResourceItemModel(ResourceType type, int amount, PackElementContentModel packElement) : base(type, amount, packElement) { }

        /// <summary>
        /// Any other resource type answers false to both IsSC and IsHC.
        /// </summary>
        public override bool IsSC { get { return Item == ResourceType.SOFT_CURRENCY; } }
        public override bool IsHC { get { return Item == ResourceType.HARD_CURRENCY; } }
    }
}
