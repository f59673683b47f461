/*
 * Templated injector typed to the gear perk tooltip, with no added behaviour.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;

    class GearPerkTooltipInjector : TemplatedInjector<GearPerkTooltip> { }
}
