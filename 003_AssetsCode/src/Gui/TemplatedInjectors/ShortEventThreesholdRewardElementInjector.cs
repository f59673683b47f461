/*
 * Injector for ShortEventThresholdRewardElement that adds no behavior.
 */
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ShortEventThreesholdRewardElementInjector : TemplatedInjector<ShortEventThresholdRewardElement>
    {

    }
}
