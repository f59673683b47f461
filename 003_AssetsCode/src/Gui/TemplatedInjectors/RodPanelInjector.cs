/*
 * Binds TemplatedInjector to RodPanel without adding any behaviour.
 */
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.Gui.TemplatedInjectors {
    class RodPanelInjector : TemplatedInjector<RodPanel> {

    }
}
