/*
 * Binds TemplatedInjector to ClanEventGoalElement and declares no fields, methods or overrides of
 * its own here.
 */
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Assets.Code.View.Elements.Mainscreen.Clans;


namespace Assets.Code.Gui.TemplatedInjectors
{
    class ClanEventGoalElementInjector : TemplatedInjector<ClanEventGoalElement>
    {
    }
}
