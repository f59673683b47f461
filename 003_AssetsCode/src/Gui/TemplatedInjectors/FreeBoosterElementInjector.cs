/*
 * Declares an injector for FreeBoosterElement with no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class FreeBoosterElementInjector : TemplatedInjector<FreeBoosterElement>
    {
    }
}
