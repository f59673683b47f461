// Stand-in for UnityEngine.Purchasing.PurchaseEventArgs (Unity IAP): the product just bought.
namespace UnityEngine.Purchasing
{
    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; }
    }
}
