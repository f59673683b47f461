/*
 * Declares an injector for ChooseFisheryPanel with no members of its own.
 */
using Assets.Code.View.Panels;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class ChooseFisheryPanelInjector : TemplatedInjector<ChooseFisheryPanel>
    {
    }
}
