/*
 * Claimable reward item that wraps a gear model. A premium flag fixed at construction decides
 * which of IsNormalGear and IsPremiumGear is true, so exactly one of them holds for each instance.
 * Gear simply returns the base class's Item.
 */
namespace Assets.Code.Model.ClaimableRewards {
    using Assets.Code.Model.Content.Reward;
    using Assets.Code.Model.Player;

    public class ClaimableRewardGearItemModel : ClaimableRewardItemModel<GearModel> {
        private bool isPremium;

        public ClaimableRewardGearItemModel(GearModel gear, int amount, PackElementContentModel packElement, bool isPremium) : base(gear, amount, packElement) {
            this.isPremium = isPremium;
        }

        public override bool IsNormalGear { get { return !isPremium; } }
        public override bool IsPremiumGear { get { return isPremium; } }

        public override GearModel Gear { get { return Item; } }
    }
}
