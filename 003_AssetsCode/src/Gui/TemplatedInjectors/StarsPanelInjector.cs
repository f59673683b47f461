/*
 * Templated injector typed to the stars panel, with no added behaviour.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;

    public class StarsPanelInjector : TemplatedInjector<StarsPanel> { }
}
