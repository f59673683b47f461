/*
 * Declares an internal injector for PackElement with no members of its own.
 */
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class PackElementInjector : TemplatedInjector<PackElement>
    {
    }
}
