/*
 * Binds TemplatedInjector to DraftCardsStateSwitch and adds no members of its own.
 */
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class DraftCardsStateSwitchInjector : TemplatedInjector<DraftCardsStateSwitch>
    {
    }
}
