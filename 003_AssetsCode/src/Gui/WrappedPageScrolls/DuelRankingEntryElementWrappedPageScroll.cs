/*
 * Paged scroll over duel ranking entry models, adding nothing to the base.
 */
namespace Assets.Code.Gui.WrappedPageScrolls {
    using Assets.Code.Model.Duels;
    using global::Dallato.Controls.Scrolls;

    public class DuelRankingEntryElementWrappedPageScroll : WrappedPageScroll<DuelRankingEntryModel> {
    }
}
