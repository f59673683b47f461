/*
 * Paged scroll over gear perk slot models, adding nothing to the base.
 */
namespace Assets.Code.Gui.WrappedPageScrolls {
    using Assets.Code.Model.Player;
    using Dallato.Controls.Scrolls;

    public class GearPerkEntryElementWrappedPageScroll : WrappedPageScroll<GearPerkSlotModel> {
    }
}
