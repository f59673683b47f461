/*
 * Binds TemplatedInjector to ClanMemberTooltipElement and adds no members of its own.
 */
using Assets.Code.View.Elements.Mainscreen.Clans;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ClanMemberTooltipElementInjector : TemplatedInjector<ClanMemberTooltipElement>
    {
    }
}
