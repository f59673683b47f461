/*
 * Internal injector that implements ISetupable by forwarding a ShortEventModel to the element's
 * Setup.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ShortEventElementInjector : TemplatedInjector<ShortEventElement>, ISetupable<ShortEventModel>
    {
        public void Setup(ShortEventModel model)
        {
            Component.Setup(model);
        }
    }
}
