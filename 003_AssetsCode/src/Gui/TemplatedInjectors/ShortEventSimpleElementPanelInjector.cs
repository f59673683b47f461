/*
 * Declares an internal injector for ShortEventSimpleElementPanel with no members of its own.
 */
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ShortEventSimpleElementPanelInjector : TemplatedInjector<ShortEventSimpleElementPanel>
    {
    }
}
