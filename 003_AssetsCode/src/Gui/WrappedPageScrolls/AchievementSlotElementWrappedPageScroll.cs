/*
 * Paged scroll over achievement models, with all of its behaviour inherited from the generic base.
 */
namespace Assets.Code.Gui.WrappedPageScrolls {
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Quest;
    using global::Dallato.Controls.Scrolls;

    public class AchievementSlotElementWrappedPageScroll : WrappedPageScroll<AchievementModel> {
    }
}
