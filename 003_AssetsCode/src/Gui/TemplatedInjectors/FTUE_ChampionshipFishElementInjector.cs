/*
 * Templated injector typed to the FTUE championship fish element, with no added behaviour.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;

    class FTUE_ChampionshipFishElementInjector : TemplatedInjector<FTUE_ChampionshipFishElement> {
    }
}
