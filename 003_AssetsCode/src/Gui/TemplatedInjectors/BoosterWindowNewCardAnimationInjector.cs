using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Exposes BoosterWindowNewCardAnimation through the template injector without extra settings.
    /// </summary>
    public class BoosterWindowNewCardAnimationInjector : TemplatedInjector<BoosterWindowNewCardAnimation>
    {
    }
}
