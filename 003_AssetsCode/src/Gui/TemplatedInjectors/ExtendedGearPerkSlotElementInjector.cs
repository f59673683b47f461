/*
 * Binds TemplatedInjector to ExtendedGearPerkSlotElement and adds no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ExtendedGearPerkSlotElementInjector : TemplatedInjector<ExtendedGearPerkSlotElement>
    {
    }
}
