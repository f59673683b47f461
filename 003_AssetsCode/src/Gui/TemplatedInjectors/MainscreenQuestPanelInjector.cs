/*
 * Declares an injector for MainscreenQuestPanel with no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class MainscreenQuestPanelInjector : TemplatedInjector<MainscreenQuestPanel>
    {
    }
}
