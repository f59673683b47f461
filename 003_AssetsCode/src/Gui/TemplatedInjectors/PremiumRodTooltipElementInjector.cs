/*
 * Templated injector typed to the premium rod tooltip element, with no added behaviour.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;

    class PremiumRodTooltipElementInjector : TemplatedInjector<PremiumRodTooltipElement> { }
}
