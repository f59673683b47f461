/*
 * Injector for PerkShufflePanel that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen.Perk;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class PerkShufflePanelInjector : TemplatedInjector<PerkShufflePanel>
    {

    }
}
