/*
 * Declares an internal injector for ShortEventSimpleElement with no members of its own.
 */
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ShortEventSimpleElementInjector : TemplatedInjector<ShortEventSimpleElement>
    {
    }
}
