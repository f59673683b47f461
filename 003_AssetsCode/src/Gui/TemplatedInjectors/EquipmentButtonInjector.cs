using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Template injector for EquipmentButton; adds nothing beyond the base injector.
    /// </summary>
    class EquipmentButtonInjector : TemplatedInjector<EquipmentButton>
    {
    }
}
