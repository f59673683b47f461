// Stand-in for UnityEngine.Purchasing.Extension.ProductDescription (Unity IAP): a product as a
// store describes it.
namespace UnityEngine.Purchasing.Extension
{
    public class ProductDescription
    {
        public ProductDescription(string id, ProductMetadata metadata)
        {
            storeSpecificId = id;
            this.metadata = metadata;
        }

        public string storeSpecificId { get; }
        public ProductMetadata metadata { get; }
    }
}
