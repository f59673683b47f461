/*
 * Declares an injector for DuelBoosterElement with no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class DuelBoosterElementInjector : TemplatedInjector<DuelBoosterElement>
    {
    }
}
