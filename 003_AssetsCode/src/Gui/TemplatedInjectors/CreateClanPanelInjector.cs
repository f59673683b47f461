/*
 * Uses SetupableTemplatedInjector to pair a CreateClanPanel with ClanSettingsContentModel data.
 */
using Assets.Code.Model.Content.Setting;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class CreateClanPanelInjector : SetupableTemplatedInjector<CreateClanPanel, ClanSettingsContentModel>
    {
    }
}
