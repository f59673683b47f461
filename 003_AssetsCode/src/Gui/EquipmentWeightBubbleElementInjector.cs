/*
 * Declares an injector for EquipmentWeightBubbleElement with nothing added to its base.
 */
using Assets.Code.Gui.TemplatedInjectors;

namespace Assets.Code.Gui
{
    public class EquipmentWeightBubbleElementInjector : TemplatedInjector<EquipmentWeightBubbleElement>
    {
    }
}
