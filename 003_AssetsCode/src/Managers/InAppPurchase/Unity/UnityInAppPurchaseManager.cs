/*
 * Bridges Unity IAP to the game's purchase manager. InitializeWithItemIds hands Unity IAP a
 * configuration of the basic items; Unity IAP then calls back OnInitialized or OnInitializeFailed,
 * and the controller it passes to OnInitialized is what the buy, consume, confirm and lookup calls
 * all use. Store callbacks are turned into the game's own Purchase, Item and failure reasons and
 * passed on through the inherited events. SetGooglePlayPublicKey has to come before
 * InitializeWithItemIds, and the store calls need OnInitialized to have run first.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.InAppPurchase.Models;
using Assets.Code.Utils.Logging;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using InitializationFailureReason = Assets.Code.Managers.InAppPurchase.Enums.InitializationFailureReason;
using PurchaseFailureReason = Assets.Code.Managers.InAppPurchase.Enums.PurchaseFailureReason;
using Store = Assets.Code.Managers.InAppPurchase.Enums.Store;

namespace Assets.Code.Managers.InAppPurchase.Unity
{
    /// <summary>
    /// Purchases through Unity IAP, on Google Play unless a subclass names another store. The
    /// basic items are set up first (baseInAppsInitialized), then the rest of the items are
    /// fetched (initialized). A bought item stays pending in the store until ConsumeItem, so a
    /// purchase the server has not granted yet survives a restart and is reported again by
    /// ConfirmPendingPurchases.
    /// </summary>
    public class UnityInAppPurchaseManager : InAppPurchaseManager, IStoreListener
    {
        private const string TAG = "UnityInAppPurchaseManager";

        /// <summary>
        /// Null until OnInitialized runs; GetItem checks for that, the other store calls read it
        /// directly.
        /// </summary>
        private IStoreController storeController;
        /// <summary>
        /// Kept from InitializeWithItemIds until OnInitialized fetches the ids the basic set
        /// lacked.
        /// </summary>
        private List<string> allItemIds = new List<string>();
        /// <summary>
        /// Read only when InitializeWithItemIds builds the configuration; the factory sets it right
        /// after adding the component.
        /// </summary>
        private string googlePlayPublicKey;
        /// <summary>
        /// Becomes true only once the additional products arrive, so IsInitialized stays false
        /// between baseInAppsInitialized and initialized.
        /// </summary>
        private bool isInitialized;

        public override bool IsInitialized
        {
            get { return isInitialized; }
        }

        public override Store Store
        {
            get { return Store.GOOGLE_PLAY; }
        }

        internal void SetGooglePlayPublicKey(string key)
        {
            googlePlayPublicKey = key;
        }

        public override void InitializeWithItemIds(IEnumerable<string> basicItems, IEnumerable<string> allItems, params IPurchasingModule[] modules)
        {
            // Copied now because the full list is only used later, in OnInitialized.
            allItemIds = allItems.ToList();
            var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance(), modules);
            builder.Configure<IGooglePlayConfiguration>().SetPublicKey(googlePlayPublicKey);
            foreach (string itemId in basicItems)
            {
                // Every item is registered as consumable, so the same product can be bought again
                // once it has been consumed.
                builder.AddProduct(itemId, ProductType.Consumable);
            }
            // Asynchronous: Unity IAP answers later by calling OnInitialized or OnInitializeFailed
            // on this listener.
            UnityPurchasing.Initialize(this, builder);
        }

        public virtual void OnInitialized(IStoreController storeController, IExtensionProvider extensionProvider)
        {
            this.storeController = storeController;
            // Raised before the fetch starts, so listeners can already use the basic items while
            // the rest load.
            baseInAppsInitialized.Invoke();
            // Only ids the controller does not yet know are fetched; with basic items {a} and all
            // items {a, b, c}, the fetch asks for b and c.
            var additionalProducts = new HashSet<ProductDefinition>(allItemIds
                .Where(itemId => storeController.products.WithID(itemId) == null)
                .Select(itemId => new ProductDefinition(itemId, ProductType.Consumable)));
            // A failed fetch goes through OnInitializeFailed, the same path as a failed
            // initialization, even though baseInAppsInitialized has already fired.
            storeController.FetchAdditionalProducts(additionalProducts, OnAllProductsFetched, OnInitializeFailed);
        }

        public void OnInitializeFailed(UnityEngine.Purchasing.InitializationFailureReason error)
        {
            Log.Warning(this, TAG, "initialization failed: " + error);
            initializationFailed.Invoke(Convert(error));
        }

        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
        {
            Product product = e.purchasedProduct;
            // The store receipt becomes the payload the server verifies.
            itemBought.Invoke(new Purchase(product.definition.id, product.transactionID, product.receipt));
            // Returning Pending instead of Complete leaves the transaction unconfirmed in Unity
            // IAP.
            return PurchaseProcessingResult.Pending;
        }

        public void OnPurchaseFailed(Product product, UnityEngine.Purchasing.PurchaseFailureReason reason)
        {
            // The failed product is reported as an Item, with its localized price and currency.
            buyItemFailed.Invoke(ToItem(product), Convert(reason));
        }

        public override void ConfirmPendingPurchases()
        {
            // A product still holding a receipt is reported through itemBought, just like a fresh
            // purchase, so a purchase reported by ProcessPurchase but not yet consumed is reported
            // again here.
            foreach (Product product in storeController.products.all.Where(product => product.hasReceipt))
            {
                itemBought.Invoke(new Purchase(product.definition.id, product.transactionID, product.receipt));
            }
        }

        public override void BuyItem(string itemId, string developerPayload)
        {
            // The developer payload goes to the store along with the purchase.
            storeController.InitiatePurchase(storeController.products.WithID(itemId), developerPayload);
        }

        public override void ConsumeItem(string itemId)
        {
            Product product = storeController.products.WithID(itemId);
            // An id the store does not know is ignored, so consuming it does nothing.
            if (product != null)
            {
                storeController.ConfirmPendingPurchase(product);
            }
        }

        /// <summary>
        /// Null for an id the store does not sell.
        /// </summary>
        public override Item GetItem(string itemId)
        {
            // Before OnInitialized there is no controller, so every lookup returns null.
            Product product = storeController == null ? null : storeController.products.WithID(itemId);
            // A product the store knows but does not offer for sale is treated like an unknown
            // one.
            return product == null || !product.availableToPurchase ? null : ToItem(product);
        }

        private void OnAllProductsFetched()
        {
            // Set before invoking, so listeners of initialized already see IsInitialized as true.
            isInitialized = true;
            initialized.Invoke();
        }

        private static Item ToItem(Product product)
        {
            // The transaction id is that of the product's last purchase, if it has one.
            return new Item(product.definition.id, product.metadata.localizedPrice, product.metadata.isoCurrencyCode, product.transactionID);
        }

        private static InitializationFailureReason Convert(UnityEngine.Purchasing.InitializationFailureReason reason)
        {
            switch (reason)
            {
                case UnityEngine.Purchasing.InitializationFailureReason.PurchasingUnavailable:
                    return InitializationFailureReason.PURCHASING_UNAVAILABLE;
                case UnityEngine.Purchasing.InitializationFailureReason.NoProductsAvailable:
                    return InitializationFailureReason.NO_PRODUCTS_AVAILABLE;
                case UnityEngine.Purchasing.InitializationFailureReason.AppNotKnown:
                    return InitializationFailureReason.APP_NOT_KNOWN;
                // Any other Unity reason maps to UNKNOWN.
                default:
                    return InitializationFailureReason.UNKNOWN;
            }
        }

        private static PurchaseFailureReason Convert(UnityEngine.Purchasing.PurchaseFailureReason reason)
        {
            switch (reason)
            {
                case UnityEngine.Purchasing.PurchaseFailureReason.PurchasingUnavailable:
                    return PurchaseFailureReason.PURCHASING_UNAVAILABLE;
                case UnityEngine.Purchasing.PurchaseFailureReason.ExistingPurchasePending:
                    return PurchaseFailureReason.EXISTING_PURCHASE_PENDING;
                case UnityEngine.Purchasing.PurchaseFailureReason.ProductUnavailable:
                    return PurchaseFailureReason.PRODUCT_UNAVAILABLE;
                case UnityEngine.Purchasing.PurchaseFailureReason.SignatureInvalid:
                    return PurchaseFailureReason.SIGNATURE_INVALID;
                case UnityEngine.Purchasing.PurchaseFailureReason.UserCancelled:
                    return PurchaseFailureReason.USER_CANCELLED;
                case UnityEngine.Purchasing.PurchaseFailureReason.PaymentDeclined:
                    return PurchaseFailureReason.PAYMENT_DECLINED;
                case UnityEngine.Purchasing.PurchaseFailureReason.DuplicateTransaction:
                    return PurchaseFailureReason.DUPLICATE_TRANSACTION;
                // The seven reasons above map one to one; any other, including Unity's own
                // Unknown, maps to UNKNOWN.
                default:
                    return PurchaseFailureReason.UNKNOWN;
            }
        }
    }
}
