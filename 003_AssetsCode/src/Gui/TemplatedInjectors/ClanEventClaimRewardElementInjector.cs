/*
 * Binds TemplatedInjector to ClanEventClaimRewardElement and declares no fields, methods or
 * overrides of its own.
 */
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class ClanEventClaimRewardElementInjector : TemplatedInjector<ClanEventClaimRewardElement>
    {
    }
}
