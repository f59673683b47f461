/*
 * Injector for PerkInRealTimePanel that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class PerkInRealTimePanelInjector : TemplatedInjector<PerkInRealTimePanel>
    {
    }
}
