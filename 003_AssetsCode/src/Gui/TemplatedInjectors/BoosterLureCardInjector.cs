/*
 * Templated injector typed to the booster lure card element, with no added behaviour.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;

    public class BoosterLureCardInjector : TemplatedInjector<BoosterLureCardElement> {
    }
}
