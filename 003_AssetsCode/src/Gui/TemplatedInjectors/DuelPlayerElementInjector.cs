/*
 * Binds TemplatedInjector to DuelPlayerElement and adds no members of its own.
 */
using Assets.Code.View.Elements.Duel;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class DuelPlayerElementInjector : TemplatedInjector<DuelPlayerElement>
    {
    }
}
