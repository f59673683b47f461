/*
 * Paged scroll over rank info entry models, adding nothing to the base.
 */
namespace Assets.Code.Gui.WrappedPageScrolls {
    using Assets.Code.Model;
    using global::Dallato.Controls.Scrolls;

    public class RankInfoEntryElementWrappedPageScroll : WrappedPageScroll<RankInfoEntryModel> {
    }
}
