/*
 * Paged scroll in which each item is a whole list of lure models rather than a single lure.
 */
namespace Assets.Code.Gui.AssetBundleObjects {
    using Assets.Code.Model.Player;
    using global::Dallato.Controls.Scrolls;
    using System.Collections.Generic;

    public class LureCardsWrappedPageScroll : WrappedPageScroll<List<LureModel>> {

    }
}
