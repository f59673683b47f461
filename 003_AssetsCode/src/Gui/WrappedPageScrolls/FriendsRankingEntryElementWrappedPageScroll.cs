/*
 * Paged scroll for friends rankings, built on the same duel ranking entry models as the duel
 * ranking scroll.
 */
namespace Assets.Code.Gui.WrappedPageScrolls {
    using Assets.Code.Model.Duels;
    using global::Dallato.Controls.Scrolls;

    public class FriendsRankingEntryElementWrappedPageScroll : WrappedPageScroll<DuelRankingEntryModel> {
    }
}
