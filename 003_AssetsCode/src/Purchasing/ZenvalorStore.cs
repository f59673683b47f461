/*
 * Bridges Unity IAP to ZenvalorManager. Initialize keeps the IAP callback and subscribes to the
 * manager's success, failure and order events. Purchase queues the chosen product and calls Pay.
 * The success and failure handlers then dequeue that product and report the outcome through the
 * callback. RetrieveProducts builds IAP product descriptions from the configured products.
 * Initialize must run before Purchase or RetrieveProducts, because both use the stored callback.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Concurrent;

using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using Assets.Code.Managers;

namespace Assets.Code.Purchasing
{
    /// <summary>
    /// Unity IAP store that routes purchases through ZenvalorManager and allows at most one pending
    /// payment, tracked in waitingPayments.
    /// </summary>
    public class ZenvalorStore : IStore
    {
        public const string Name = "Zenvalor";

        /// <summary>
        /// Set only by Initialize and null before it.
        /// </summary>
        private IStoreCallback m_Biller;
        /// <summary>
        /// Keyed by product Id; ToDictionary throws at construction if two products share an Id.
        /// </summary>
        private Dictionary<string, ZenvalorStoreProduct> zenvalorProducts;
        /// <summary>
        /// Holds the product whose payment result is still awaited, so the event handlers know
        /// which product id to report.
        /// </summary>
        private ConcurrentQueue<ZenvalorStoreProduct> waitingPayments = new ConcurrentQueue<ZenvalorStoreProduct>();
        private string url;

        public ZenvalorStore(string url, ZenvalorStoreProducts products)
        {
            this.zenvalorProducts = products.elements.ToDictionary(a => a.Id, a => a);
            this.url = url;
        }

        public void Initialize(IStoreCallback biller)
        {
            this.m_Biller = biller;
            ZenvalorManager.Instance.onPurchaseSuccess += this.OnPurchaseSuccess;
            ZenvalorManager.Instance.onPurchaseFailed += this.OnPurchaseFailed;
            ZenvalorManager.Instance.onPurchaseOrder += this.OnPurchaseOrder;
        }

        private void OnPurchaseOrder(string result)
        {
            Debug.Log(string.Format("[[Zenvalor Store]] OnPurchaseOrder: {0}", result));
        }

        private void OnPurchaseFailed(string error)
        {
            Debug.Log(string.Format("[[Zenvalor Store]] OnPurchaseFailed: {0} waitingPayments: {1}", error, this.waitingPayments.Count));
            // A result that arrives while nothing is queued is only logged.
            if (this.waitingPayments.Count == 0)
                return;
            ZenvalorStoreProduct product;
            this.waitingPayments.TryDequeue(out product);
            PurchaseFailureDescription purchaseFailureDescription = new PurchaseFailureDescription(product.Id, PurchaseFailureReason.Unknown, error);
            this.m_Biller.OnPurchaseFailed(purchaseFailureDescription);
        }

        private void OnPurchaseSuccess(string result)
        {
            Debug.Log(string.Format("[[Zenvalor Store]] OnPurchaseSuccess: {0} waitingPayments: {1}", result, this.waitingPayments.Count));
            if (this.waitingPayments.Count == 0)
                return;
            ZenvalorStoreProduct product;
            this.waitingPayments.TryDequeue(out product);
            // The manager's result string is passed as both the receipt and the transaction id.
            this.m_Biller.OnPurchaseSucceeded(product.Id, result, result);
        }

        public void FinishTransaction(ProductDefinition product, string transactionId)
        {
            Debug.Log("[[Zenvalor Store]] Finishig transaction: " + transactionId + ", for productId: " + product.id);
        }

        public void Purchase(ProductDefinition product, string developerPayload)
        {
            if (this.waitingPayments.Count > 0)
            {
                // The new request is refused without being queued, so the product already waiting
                // stays the one the next result is matched to.
                this.m_Biller.OnPurchaseFailed(new PurchaseFailureDescription(product.id, PurchaseFailureReason.ExistingPurchasePending, "existing purchase pending"));
                return;
            }

            // The indexer throws if the id is not configured. The product is queued before Pay so
            // that a result raised during the call still finds it. Quantity is always 1.
            var zenvalorProduct = this.zenvalorProducts[product.id];
            this.waitingPayments.Enqueue(zenvalorProduct);
            Debug.Log(string.Format("[[Zenvalor Store]] id: {0}, unitPrice: {1}, count: {2}, developerPayload: {3}, url: {4}", product.id, zenvalorProduct.Price, 1, developerPayload, this.url));
            ZenvalorManager.Instance.Pay(zenvalorProduct.Id, zenvalorProduct.Price, 1, developerPayload, this.url);
        }

        public void RetrieveProducts(ReadOnlyCollection<ProductDefinition> definitions)
        {
            var productDescriptions = new List<ProductDescription>();

            foreach (var definition in definitions)
            {
                // Definitions with no configured product are left out of the reply instead of
                // failing the whole retrieval.
                if (!this.zenvalorProducts.ContainsKey(definition.id))
                {
                    Debug.Log("RetriveProducts there is no zenvalorProduct with id: " + definition.id);
                    continue;
                }
                var zenvalorProduct = this.zenvalorProducts[definition.id];
                if (zenvalorProduct == null)
                {
                    continue;
                }

                // Price is in hundredths, so 499 becomes 4.99; the value passes through float
                // before the decimal conversion, and its plain text form is used as the price
                // string.
                var price = (decimal)(zenvalorProduct.Price / 100f);
                var metadata = new ProductMetadata(price + "", zenvalorProduct.Title, zenvalorProduct.Description, zenvalorProduct.CurrencyCode, price);
                var productDescription = new ProductDescription(definition.id, metadata);
                productDescriptions.Add(productDescription);
            }

            // Called once with all matched products, even when the list is empty.
            this.m_Biller.OnProductsRetrieved(productDescriptions);
        }
    }
}
