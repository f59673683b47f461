/*
 * Declares an injector for MainscreenAdPanel with no members of its own.
 */
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class MainscreenAdPanelInjector : TemplatedInjector<MainscreenAdPanel>
    {
    }
}
