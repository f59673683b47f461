using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Injector for ItemSlotElement
    /// </summary>
    public class RewardWindowItemSlotInjector: TemplatedInjector<RewardsWindowItemSlotElement>
    {
    }
}
