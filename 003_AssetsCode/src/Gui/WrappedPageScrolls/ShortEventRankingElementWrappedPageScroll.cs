namespace Assets.Code.Gui.WrappedPageScrolls {
    using Assets.Code.Model;
    using global::Dallato.Controls.Scrolls;

    /// <summary>
    /// Paged scroll of short event ranking entries.
    /// </summary>
    public class ShortEventRankingElementWrappedPageScroll : WrappedPageScroll<ShortEventRankingEntryModel> {
    }
}
