/*
 * Internal injector that implements ISetupable for a FisheryModel by forwarding it to the
 * element's Setup.
 */
using Assets.Code.Model.Player;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ProfileProgressSlotElementInjector : TemplatedInjector<ProfileProgressSlotElement>, ISetupable<FisheryModel>
    {
        public void Setup(FisheryModel model)
        {
            Component.Setup(model);
        }
    }
}
