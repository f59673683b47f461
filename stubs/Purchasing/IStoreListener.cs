// Stand-in for UnityEngine.Purchasing.IStoreListener (Unity IAP): what the game hears from the store.
namespace UnityEngine.Purchasing
{
    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);

        void OnInitializeFailed(InitializationFailureReason error);

        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }
}
