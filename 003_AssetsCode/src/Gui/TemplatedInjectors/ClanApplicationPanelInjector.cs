/*
 * Uses SetupableTemplatedInjector to pair a ClanApplicationPanel with ClanModel data and adds
 * nothing else.
 */
using Assets.Code.Model.Clans;
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ClanApplicationPanelInjector : SetupableTemplatedInjector<ClanApplicationPanel, ClanModel>
    {
    }
}
