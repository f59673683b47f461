/*
 * Injector for RodStarsPanel that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class RodStarsPanelInjector : TemplatedInjector<RodStarsPanel>
    {
    }
}
