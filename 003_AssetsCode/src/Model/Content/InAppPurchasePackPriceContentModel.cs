using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>The price the content sets for a store pack, where the store does not report one.</summary>
    public class InAppPurchasePackPriceContentModel
    {
        public InAppPurchasePackPriceContentModel(InAppPurchasePackPriceProto msg)
        {
            Id = msg.id;
            Price = msg.price;
            CurrencyCode = msg.currencyCode;
        }

        public string Id { get; private set; }
        public int Price { get; private set; }
        public string CurrencyCode { get; private set; }
    }
}
