/*
 * Templated injector typed to the FTUE story quest panel, with no added behaviour.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
    using Assets.Code.View.Elements;

    class FTUE_StoryQuestPanelInjector : TemplatedInjector<FTUE_StoryQuestPanel> { }
}
