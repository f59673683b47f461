/*
 * Binds TemplatedInjector to DuelFishThumbailElement and adds no members of its own.
 */
using Assets.Code.View.Elements.Duel;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class DuelFishThumbailElementInjector : TemplatedInjector<DuelFishThumbailElement>
    {
    }
}
