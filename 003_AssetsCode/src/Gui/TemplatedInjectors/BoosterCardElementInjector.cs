/*
 * Binds TemplatedInjector to BoosterCardElement and adds no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class BoosterCardElementInjector : TemplatedInjector<BoosterCardElement>
    {
    }
}
