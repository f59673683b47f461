/*
 * Templated injector typed to the gear perks preview element, with no added behaviour.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;

    class GearPerksPreviewElementInjector : TemplatedInjector<GearPerksPreviewElement> { }
}
