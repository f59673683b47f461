/*
 * Paged scroll over short event ranking entry models, with all of its behaviour from the generic
 * base.
 */
namespace Assets.Code.Gui.WrappedPageScrolls {
    using Assets.Code.Model;
    using Assets.Code.Model.Events.ShortEvents;
    using global::Dallato.Controls.Scrolls;

    public class ShortEventRankingElementWrappedPageScroll : WrappedPageScroll<ShortEventRankingEntryModel> {
    }
}
