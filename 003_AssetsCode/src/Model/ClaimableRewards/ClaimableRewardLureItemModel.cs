/*
 * Wraps a lure as a claimable reward. It takes the large icon from the lure, and the translation
 * id from the lure's fish when set, or else from its fishery. These replace any pack element
 * values. The draft subclass adds a draft id and flags the entry as a draft item.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.ClaimableRewards {
    public class ClaimableRewardLureItemModel : ClaimableRewardItemModel<LureModel> {
        public ClaimableRewardLureItemModel(LureModel lure, int amount, PackElementContentModel packElement) : base(lure, amount, packElement) {
            // The small icon keeps whatever the pack element supplied.
            LargeIcon = lure.LargeIcon;
            if (lure.Fish != null) {
                TranslationId = lure.Fish.TranslationId;
            }
            else {
                TranslationId = lure.Fishery.TranslationId;
            }
        }

        public override LureModel Lure {
            get { return Item; }
        }
    }

    public class ClaimableRewardDraftLureItemModel : ClaimableRewardLureItemModel {
        public ClaimableRewardDraftLureItemModel(LureModel lure, int amount, PackElementContentModel packElement, int draftId) : base(lure, amount, packElement) {
            DraftId = draftId;
        }

        public override bool IsDraftItem { get { return true; } }
    }
}
