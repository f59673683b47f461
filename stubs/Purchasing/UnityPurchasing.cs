// Stand-in for UnityEngine.Purchasing.UnityPurchasing (Unity IAP): sets up the purchasing system.
// The stand-in's store knows every product asked for (no price, no texts) and answers every
// purchase unpaid: the listener hears OnPurchaseFailed with PaymentDeclined.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public static class UnityPurchasing
    {
        /// <summary>
        /// Unlike Unity IAP, whose store answers later, the listener here hears the outcome before
        /// Initialize returns.
        /// </summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            if (builder.products.Count == 0)
            {
                listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable);
                return;
            }
            var controller = new Controller(listener);
            controller.Add(builder.products);
            listener.OnInitialized(controller, new Extensions());
        }

        private class Extensions : IExtensionProvider
        {
        }

        private class Controller : IStoreController
        {
            private readonly IStoreListener listener;

            public Controller(IStoreListener listener)
            {
                this.listener = listener;
            }

            public ProductCollection products { get; } = new ProductCollection();

            public void Add(IEnumerable<ProductDefinition> definitions)
            {
                foreach (var definition in definitions)
                    products.Add(new Product(definition, new ProductMetadata("", definition.id, "", "", 0m)));
            }

            public void InitiatePurchase(Product product, string payload) =>
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);

            public void ConfirmPendingPurchase(Product product)
            {
                product.receipt = null;
                product.transactionID = null;
            }

            public void FetchAdditionalProducts(HashSet<ProductDefinition> additionalProducts, Action successCallback, Action<InitializationFailureReason> failCallback)
            {
                // Every fetch succeeds and calls successCallback before returning; failCallback is
                // never called here.
                Add(additionalProducts);
                successCallback();
            }
        }
    }
}
