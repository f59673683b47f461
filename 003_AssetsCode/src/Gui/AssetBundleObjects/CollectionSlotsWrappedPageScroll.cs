/*
 * Paged scroll over fish collection models, relying entirely on the generic base for its
 * behaviour.
 */
namespace Assets.Code.Gui.AssetBundleObjects {
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Player;
    using Assets.Code.View.Elements;
    using global::Dallato.Controls.Scrolls;

    public class CollectionSlotsWrappedPageScroll : WrappedPageScroll<FishCollectionModel> {
    }
}
