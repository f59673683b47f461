/*
 * Paged scroll over fishery models, adding nothing to the generic base.
 */
namespace Assets.Code.Gui.AssetBundleObjects {
    using Assets.Code.Model.Player;
    using global::Dallato.Controls.Scrolls;

    public class ProfileProgressWrapePageScroll : WrappedPageScroll<FisheryModel> {
    }
}
