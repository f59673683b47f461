using Assets.Code.Managers;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Price
{
    /// <summary>
    /// A price paid in the platform store. The text comes from the store's catalog, which may
    /// arrive after this model is made; listeners hear an update when it does.
    /// </summary>
    public class InAppPriceModel : BaseUpdatableModel
    {
        private readonly PaymentManager paymentManager;

        public InAppPriceModel(PaymentManager paymentManager, string id)
        {
            this.paymentManager = paymentManager;
            Id = id;
            if (paymentManager != null)
                paymentManager.initialized.Add(SignalUpdate);
        }

        /// <summary>Takes the product id the price lists for the store the content was built for.</summary>
        public InAppPriceModel(PaymentManager paymentManager, InAppPurchasePriceProto msg)
            : this(paymentManager, StoreProductId(msg))
        {
        }

        private static string StoreProductId(InAppPurchasePriceProto msg)
        {
            var store = LiveContent.Current == null ? StoreEnumProto.UNDEFINED : LiveContent.Current.Cache.currentStore;
            var price = msg.prices.Find(p => p.store == store);
            return price == null ? null : price.id;
        }

        public string Id { get; private set; }

        /// <summary>The store's price text, or an empty text while the store does not know the item.</summary>
        public string LocalizedPrice
        {
            get
            {
                var item = paymentManager == null ? null : paymentManager.GetPrice(Id);
                return item == null ? string.Empty : item.LocalizedPrice;
            }
        }
    }
}
