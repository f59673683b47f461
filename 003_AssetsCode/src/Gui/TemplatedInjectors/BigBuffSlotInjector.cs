/*
 * Injector for BigBuffSlot that forwards a buff model and an equipment model, unchanged, to the
 * element's Setup.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Buffs;
using Dallato;


namespace Assets.Code.Gui.TemplatedInjectors
{
    public class BigBuffSlotInjector : TemplatedInjector<BigBuffSlot>, ISetupable<BuffModel, EquipmentModel>
    {
        public void Setup(BuffModel buffModel, EquipmentModel equipement)
        {
            Component.Setup(buffModel, equipement);
        }
    }
}
