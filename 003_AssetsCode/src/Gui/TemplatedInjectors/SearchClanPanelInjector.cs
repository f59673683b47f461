/*
 * Injector for SearchClanPanel that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class SearchClanPanelInjector : TemplatedInjector<SearchClanPanel>
    {

    }
}
