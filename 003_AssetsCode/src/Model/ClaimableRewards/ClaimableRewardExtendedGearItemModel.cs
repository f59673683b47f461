/*
 * Marks a reward item as an extended gear and tells the basic line from the premium one by the
 * flag passed at construction; ExtendedGear hands back the wrapped item itself.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.ClaimableRewards {
    /// <summary>An extended gear given by a reward, in its basic or premium line.</summary>
    public class ClaimableRewardExtendedGearItemModel : ClaimableRewardItemModel<ExtendedGearModel> {
        private readonly bool isPremium;

        public ClaimableRewardExtendedGearItemModel(ExtendedGearModel gear, int amount, PackElementContentModel packElement, bool isPremium) : base(gear, amount, packElement) {
            this.isPremium = isPremium;
        }

        /// <summary>
        /// Both line flags come from isPremium, so exactly one of them is true.
        /// </summary>
        public override bool IsNormalExtendedGear { get { return !isPremium; } }
        public override bool IsPremiumExtendedGear { get { return isPremium; } }
        public override ExtendedGearModel ExtendedGear { get { return Item; } }
    }
}
