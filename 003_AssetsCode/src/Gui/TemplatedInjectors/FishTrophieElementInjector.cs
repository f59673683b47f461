/*
 * Closes the generic TemplatedInjector over FishTrophieElement without adding any members of its
 * own.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class FishTrophieElementInjector : TemplatedInjector<FishTrophieElement>
    {
    }
}
