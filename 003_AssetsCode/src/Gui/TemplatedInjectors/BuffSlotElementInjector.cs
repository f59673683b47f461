/*
 * Declares an injector for BuffSlotElement with no members of its own.
 */
using Assets.Code.View.Elements.Buffs;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class BuffSlotElementInjector : TemplatedInjector<BuffSlotElement>
    {
    }
}
