namespace Assets.Code.Managers.InAppPurchase.Models
{
    /// <summary>
    /// A purchase the store completed: the item, the store's transaction id and the receipt the
    /// server verifies.
    /// </summary>
    public class Purchase
    {
        public Purchase(string itemId, string transactionId, string payload)
        {
            ItemId = itemId;
            TransactionId = transactionId;
            Payload = payload;
        }

        public string ItemId { get; private set; }

        public string TransactionId { get; private set; }

        public string Payload { get; private set; }
    }
}
