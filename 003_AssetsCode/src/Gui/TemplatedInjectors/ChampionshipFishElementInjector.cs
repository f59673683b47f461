using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Exposes ChampionshipFishElement through the template injector without any extra settings.
    /// </summary>
    public class ChampionshipFishElementInjector : TemplatedInjector<ChampionshipFishElement>
    {
    }
}
