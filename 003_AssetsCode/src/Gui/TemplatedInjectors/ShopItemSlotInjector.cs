/*
 * Injects a ShopItemSlot and forwards any IShopItem given to Setup to the component, which the
 * base getter initializes first if needed.
 */
using Assets.Code.Model;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Injector for shopItemSlot
    /// </summary>
    public class ShopItemSlotInjector: TemplatedInjector<ShopItemSlot>, ISetupable<IShopItem>
    {
        public void Setup(IShopItem shopItem)
        {
            Component.Setup(shopItem);
        }
    }
}
