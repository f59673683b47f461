/*
 * Marks a claimable reward entry as a buff; the buff, amount and pack element pass unchanged to
 * the generic base.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.ClaimableRewards {
    public class ClaimableRewardBuffItemModel : ClaimableRewardItemModel<BuffModel> {
        public ClaimableRewardBuffItemModel(BuffModel buff, int amount, PackElementContentModel packElement) : base(buff, amount, packElement) { }

        public override bool IsBuff { get { return true; } }
    }
}
