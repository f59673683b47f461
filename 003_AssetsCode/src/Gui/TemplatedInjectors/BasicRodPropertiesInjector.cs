/*
 * Binds TemplatedInjector to BasicRodProperties without adding any behaviour.
 */
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.Gui.TemplatedInjectors {
    class BasicRodPropertiesInjector : TemplatedInjector<BasicRodProperties> {
    }
}
