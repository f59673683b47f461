/*
 * Binds TemplatedInjector to RodPropertySlotElement without adding any behaviour.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors {
    public class RodPropertySlotElementInjector : TemplatedInjector<RodPropertySlotElement> {
    }
}
