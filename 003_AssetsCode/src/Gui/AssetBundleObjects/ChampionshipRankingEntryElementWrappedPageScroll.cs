/*
 * Paged scroll over championship ranking entry models, with no behaviour added to the generic
 * base.
 */
namespace Assets.Code.Gui.AssetBundleObjects {
    using Assets.Code.Model.Championship;
    using global::Dallato.Controls.Scrolls;

    public class ChampionshipRankingEntryElementWrappedPageScroll : WrappedPageScroll<ChampionshipRankingEntryModel> {
    }
}
