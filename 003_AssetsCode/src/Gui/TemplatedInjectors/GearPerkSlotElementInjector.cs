/*
 * Templated injector typed to the gear perk slot element, with no added behaviour.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;

    class GearPerkSlotElementInjector: TemplatedInjector<GearPerkSlotElement> { }
}
