/*
 * Binds TemplatedInjector to GearLuckIcon and adds no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class GearLuckIconInjector : TemplatedInjector<GearLuckIcon>
    {
    }
}
