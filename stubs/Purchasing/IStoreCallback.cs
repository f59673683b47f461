// Stand-in for UnityEngine.Purchasing.Extension.IStoreCallback (Unity IAP): what a store tells the
// purchasing system.
using System.Collections.Generic;

namespace UnityEngine.Purchasing.Extension
{
    public interface IStoreCallback
    {
        void OnProductsRetrieved(List<ProductDescription> products);

        void OnPurchaseSucceeded(string storeSpecificId, string receipt, string transactionIdentifier);

        void OnPurchaseFailed(PurchaseFailureDescription desc);
    }
}
