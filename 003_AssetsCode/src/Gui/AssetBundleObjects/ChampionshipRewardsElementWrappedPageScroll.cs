/*
 * Paged scroll over championship reward models, adding nothing to the generic base.
 */
namespace Assets.Code.Gui.AssetBundleObjects {
    using Assets.Code.Model.Championship;
    using global::Dallato.Controls.Scrolls;

    public class ChampionshipRewardsElementWrappedPageScroll : WrappedPageScroll<ChampionshipRewardModel> {
    }
}
