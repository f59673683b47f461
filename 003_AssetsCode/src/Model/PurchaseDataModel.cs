/*
 * Immutable record of an in-app purchase, built only through its static factories because the
 * constructor is private.
 */
namespace Assets.Code.Model
{
    using Managers.InAppPurchase.Models;

    public class PurchaseDataModel
    {
        private PurchaseDataModel()
        {
        }

        public static PurchaseDataModel CreateFromItemWithTransactionId(Managers.InAppPurchase.Models.Item item, string transactionId)
        {
            // The item id fills both Name and Sku, and the currency comes from the item's ISO
            // code.
            return new PurchaseDataModel
                {
                    TransactionId = transactionId,
                    Name = item.Id,
                    Sku = item.Id,
                    Category = "default",
                    Price = item.Price,
                    Quantity = 1,
                    CurrencyCode = item.IsoCurrencyCode
                };
        }

        public static PurchaseDataModel CreateFromItem(Managers.InAppPurchase.Models.Item item)
        {
            // Uses the transaction id carried by the item itself.
            return CreateFromItemWithTransactionId(item, item.TransactionId);
        }

        public static PurchaseDataModel Create(string transactionId, string name, string sku,
                                               string category, decimal price, int quantity, string currencyCode)
        {
            // Whatever category and quantity are passed, this factory sets Category to "default"
            // and Quantity to 1, the same values the item-based factories use, so every instance
            // has them.
            return new PurchaseDataModel
                {
                    TransactionId = transactionId,
                    Name = name,
                    Sku = sku,
                    Category = "default",
                    Price = price,
                    Quantity = 1,
                    CurrencyCode = currencyCode
                };
        }

        public string TransactionId { get; private set; }
        public string Name { get; private set; }
        public string Sku { get; private set; }
        public string Category { get; private set; }
        public decimal Price { get; private set; }
        public int Quantity { get; private set; }
        public string CurrencyCode { get; private set; }
    }
}
