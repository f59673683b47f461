// Stand-in for UnityEngine.Purchasing.PurchaseProcessingResult (Unity IAP): whether a purchase is
// finished or stays pending until ConfirmPendingPurchase.
namespace UnityEngine.Purchasing
{
    public enum PurchaseProcessingResult
    {
        Pending
    }
}
