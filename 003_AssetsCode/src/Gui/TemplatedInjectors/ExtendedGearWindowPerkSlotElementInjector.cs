/*
 * Lets an ExtendedGearWindowPerkSlotElement be filled through ISetupable by forwarding each
 * ExtendedGearPerkSlotModel, unchanged, to the element's own Setup method.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class ExtendedGearWindowPerkSlotElementInjector : TemplatedInjector<ExtendedGearWindowPerkSlotElement>, global::Dallato.ISetupable<ExtendedGearPerkSlotModel>
    {
        #region ISetupable

        public void Setup(ExtendedGearPerkSlotModel data)
        {
            Component.Setup(data);
        }
        #endregion ISetupable
    }
}
