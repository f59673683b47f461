/*
 * Binds TemplatedInjector to BoosterWindowNewCardAnimation and adds no members of its own.
 */
using Assets.Code.View.Elements;

namespace Assets.Code.Gui.TemplatedInjectors
{
    public class BoosterWindowNewCardAnimationInjector : TemplatedInjector<BoosterWindowNewCardAnimation>
    {
    }
}
