using System.Globalization;
using InAppItem = Assets.Code.Managers.InAppPurchase.Models.Item;

namespace Assets.Code.Model.Content.Shop
{
    /// <summary>A store pack of the content together with the store's item for it (its price).</summary>
    public class InAppPurchaseContentItemModel
    {
        private readonly InAppPurchaseShopItemContentModel pack;
        private readonly InAppItem item;

        public InAppPurchaseContentItemModel(InAppPurchaseShopItemContentModel pack, InAppItem item)
        {
            this.pack = pack;
            this.item = item;
        }

        public string Id { get { return pack.Id; } }
        public string TranslationId { get { return pack.TranslationId; } }
        public bool IsCurrency { get { return pack.IsCurrency; } }

        /// <summary>The store's price with its currency code, e.g. "4.99 USD".</summary>
        public string LocalizedPrice
        {
            get { return item.Price.ToString("0.00", CultureInfo.InvariantCulture) + " " + item.IsoCurrencyCode; }
        }
    }
}
