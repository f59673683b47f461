/*
 * Binds TemplatedInjector to HandElement and adds no members of its own.
 */
using Assets.Code.Gui.Tweens;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class HandElementInjector : TemplatedInjector<HandElement>
    {
    }
}
