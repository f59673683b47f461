/*
 * Binds TemplatedInjector to ContestPlayerSlotElement without adding any behaviour of its own.
 */
using Assets.Code.View.Elements;
namespace Assets.Code.Gui.TemplatedInjectors
{
    class ContestPlayerSlotElementInjector : TemplatedInjector<ContestPlayerSlotElement>
    {
    }
}
