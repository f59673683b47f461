/*
 * Injector for RankingPlaceElement that adds nothing to TemplatedInjector.
 */
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class RankingPlaceElementInjector : TemplatedInjector<RankingPlaceElement>
    {

    }
}
