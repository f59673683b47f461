using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Injector for PlayerLevelElement
    /// </summary>
    public class PlayerLevelElementInjector : TemplatedInjector<PlayerLevelElement>
    {
    }
}
