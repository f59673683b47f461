/*
 * Injector for OpponentActionPanel that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class OpponentActionPanelInjector : TemplatedInjector<OpponentActionPanel>
    {

    }
}
