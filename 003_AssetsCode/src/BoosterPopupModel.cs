/*
 * Holds what a booster popup shows: the booster's parameters, a title, an icon bundle entry and
 * the shop item. All four are set once by the constructor and are read-only outside it.
 */
using Assets.Code.Model.Content.Item.Booster;

public class BoosterPopupModel
{

    public BoosterParamsContentModel BoosterParams { get; private set; }
    public string Title { get; private set; }
    public Assets.Code.Model.AssetBundleEntryModel Icon { get; private set; }
    public Assets.Code.Model.IShopItem ShopItem { get; private set; }

    public BoosterPopupModel(BoosterParamsContentModel boosterParamsContentModel, string title, Assets.Code.Model.AssetBundleEntryModel icon, Assets.Code.Model.IShopItem shopItem)
    {
        BoosterParams = boosterParamsContentModel;
        Title = title;
        Icon = icon;
        ShopItem = shopItem;
    }
}
