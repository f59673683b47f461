/*
 * Declares an internal injector for ShortEventRewardElement with no members of its own.
 */
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ShortEventRewardElementInjector : TemplatedInjector<ShortEventRewardElement>
    {
    }
}
