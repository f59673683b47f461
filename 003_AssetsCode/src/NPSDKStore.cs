/*
 * Unity IAP store that routes purchases through ZenvalorManager. The product catalogue is keyed by
 * id; Initialize keeps the IAP callback and subscribes to the manager's purchase events, so it
 * must run before Purchase or RetrieveProducts. Purchase queues the product and starts a payment;
 * the next success or failure event takes it off the queue and reports the outcome for that
 * product to Unity IAP. Only one purchase can be pending at a time.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Assets.Code.Managers;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using Debug = UnityEngine.Debug;

public class NPSDKStore : IStore {
    public const string Name = "NPSDK";

    private IStoreCallback m_Biller;

    /// <summary>
    /// Holds at most one product, because Purchase refuses while the queue is non-empty; each
    /// result event is matched to the product at the front of the queue.
    /// </summary>
    private ConcurrentQueue<ZenvalorStoreProduct> waitingPayments = new ConcurrentQueue<ZenvalorStoreProduct>();

    private Dictionary<string, ZenvalorStoreProduct> zenvalorProducts;

    private string url;

    public NPSDKStore(string url, ZenvalorStoreProducts products) {
        // ToDictionary throws if two catalogue entries share an Id.
        this.zenvalorProducts = products.elements.ToDictionary(x => x.Id, x => x);
        this.url = url;
    }

    public void Initialize(IStoreCallback biller) {
        m_Biller = biller;
        ZenvalorManager.Instance.onPurchaseSuccess += OnPurchaseSuccess;
        ZenvalorManager.Instance.onPurchaseFailed += OnPurchaseFailed;
        ZenvalorManager.Instance.onPurchaseOrder += OnPurchaseOrder;
    }

    private void OnPurchaseOrder(string result) {
        Debug.Log($"{Name} OnPurchaseOrder: {result}");
    }

    private void OnPurchaseFailed(string error) {
        Debug.Log($"{Name} OnPurchaseFailed: {error} waitingPayments: {waitingPayments.Count}");
        // A failure event with no pending purchase is only logged.
        if (waitingPayments.Count == 0) {
            return;
        }

        waitingPayments.TryDequeue(out var payment);
        var desc = new PurchaseFailureDescription(payment.Id, PurchaseFailureReason.Unknown, error);
        m_Biller.OnPurchaseFailed(desc);
    }

    private void OnPurchaseSuccess(string result) {
        Debug.Log($"{Name} OnPurchaseSuccess: {result} waitingPayments: {waitingPayments.Count}");
        // A success event with no pending purchase is only logged.
        if (waitingPayments.Count == 0) {
            return;
        }

        waitingPayments.TryDequeue(out var payment);
        // The raw result string is passed as both the receipt and the transaction id.
        m_Biller.OnPurchaseSucceeded(payment.Id, result, result);
    }

    public void FinishTransaction(ProductDefinition product, string transactionId) {
        Debug.Log($"{Name} Finishig transaction: {transactionId} for productId: {product.id}");
    }

    public void Purchase(ProductDefinition product, string developerPayload) {
        // A second purchase while one is still waiting is rejected at once with
        // ExistingPurchasePending.
        if (waitingPayments.Count > 0) {
            m_Biller.OnPurchaseFailed(new PurchaseFailureDescription(product.id,
                PurchaseFailureReason.ExistingPurchasePending, "existing purchase pending"));
        } else {
            // Throws KeyNotFoundException if the product id is not in the catalogue.
            var productInfo = zenvalorProducts[product.id];
            var unitPrice = productInfo.Price;
            // Each payment is for one unit.
            var count = 1;
            waitingPayments.Enqueue(productInfo);
            Debug.Log($"{Name} id: {product.id}, unitPrice: {unitPrice}, count: {count}, developerPayload: {developerPayload}, url: {url}");
            ZenvalorManager.Instance.Pay(productInfo.Id, unitPrice, count, developerPayload, url);
        }
    }

    public void RetrieveProducts(ReadOnlyCollection<ProductDefinition> definitions) {
        // Ignores the requested definitions and reports every catalogue product.
        var result = zenvalorProducts.Values
            .Select(productInfo => {
                // Price is read in hundredths, so 499 becomes 4.99, which is used both as the
                // price string and as the decimal price.
                var localizedPrice = (decimal) (productInfo.Price / 100f);
                var metadata = new ProductMetadata($"{localizedPrice}", productInfo.Title, productInfo.Description,
                    productInfo.CurrencyCode, localizedPrice);
                return new ProductDescription(productInfo.Id, metadata);
            })
            .ToList();
        m_Biller.OnProductsRetrieved(result);
    }
}
