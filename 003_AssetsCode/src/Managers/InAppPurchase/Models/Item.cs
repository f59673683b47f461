namespace Assets.Code.Managers.InAppPurchase.Models
{
    /// <summary>
    /// A product of the store: its id, its price in the store's currency and the transaction of
    /// its last purchase, if any.
    /// </summary>
    public class Item
    {
        public Item(string id, decimal price, string isoCurrencyCode, string transactionId)
        {
            Id = id;
            Price = price;
            IsoCurrencyCode = isoCurrencyCode;
            TransactionId = transactionId;
        }

        public string Id { get; private set; }

        public decimal Price { get; private set; }

        public string IsoCurrencyCode { get; private set; }

        public string TransactionId { get; private set; }
    }
}
