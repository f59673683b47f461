/*
 * Declares an internal injector for RodPropertyContentSlotElement with no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class RodPropertyContentSlotElementInjector : TemplatedInjector<RodPropertyContentSlotElement>
    {
    }
}
