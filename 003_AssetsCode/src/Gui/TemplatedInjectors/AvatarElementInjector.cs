/*
 * Binds TemplatedInjector to AvatarElement and adds no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class AvatarElementInjector : TemplatedInjector<AvatarElement>
    {
    }
}
