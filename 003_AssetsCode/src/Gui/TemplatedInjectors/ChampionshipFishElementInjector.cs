/*
 * Binds TemplatedInjector to ChampionshipFishElement and adds no members of its own.
 */
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class ChampionshipFishElementInjector : TemplatedInjector<ChampionshipFishElement>
    {
    }
}
