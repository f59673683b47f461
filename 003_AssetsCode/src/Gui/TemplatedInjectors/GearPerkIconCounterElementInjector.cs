/*
 * Templated injector typed to the gear perk icon counter element, with no added behaviour.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;

    class GearPerkIconCounterElementInjector : TemplatedInjector<GearPerkIconCounterElement> {
    }
}
