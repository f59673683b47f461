/*
 * Injector for ShortEventClaimRewardElement with no behavior beyond TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class ShortEventClaimRewardElementInjector : TemplatedInjector<ShortEventClaimRewardElement>
    {

    }
}
