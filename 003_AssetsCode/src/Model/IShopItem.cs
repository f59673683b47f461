using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
    /// <summary>
    /// An entry the shop window lists and the shop manager sells: what it gives (Pack), what it
    /// costs (Price, DefaultPrice or PriceText), how it is shown and whether it can be bought now.
    /// </summary>
    public interface IShopItem : UpdatableModel
    {
        string Id { get; }
        string TranslationId { get; }
        ShopItemType ShopItemType { get; }
        PriceContentModel Price { get; }
        SinglePriceContentModel DefaultPrice { get; }
        string PriceText { get; }
        PackContentModel Pack { get; }
        MinMaxModel ElementsAmount { get; }
        AssetBundleEntryModel LargeIcon { get; }
        string ShopCategoryLabelTranslationId { get; set; }
        int Order { get; }
        bool BestOffer { get; }
        bool MostPopular { get; }
        bool IsBuyable { get; }
        bool IsAd { get; }
        LockFeatureModel LockFeatureModel { get; }
        string LockId { get; }

        void SetupLastFishery(FisheryModel lastFishery);
        void SetupLockFeatureModel(LockFeatureModel lockFeatureModel);
    }
}
