using System;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// A product of the publisher's store, its price in minor units (699 is 6.99). The product
    /// info message of this protocol version carries no fields, so a product made from it keeps
    /// the defaults.
    /// </summary>
    [Serializable]
    public class ZenvalorStoreProduct
    {
        public string Id;
        public int Price;
        public string Title;
        public string Description;
        public string CurrencyCode;

        public ZenvalorStoreProduct(ZenvalorStoreProductInfo info)
        {
        }
    }
}
