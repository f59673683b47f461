/*
 * Binds TemplatedInjector to DuelFishElement and adds no members of its own.
 */
using Assets.Code.View.Elements.Duel;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class DuelFishElementInjector : TemplatedInjector<DuelFishElement>
    {
    }
}
