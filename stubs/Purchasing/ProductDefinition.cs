// Stand-in for UnityEngine.Purchasing.ProductDefinition (Unity IAP): a product's id and type.
namespace UnityEngine.Purchasing
{
    public class ProductDefinition
    {
        /// <summary>
        /// Unlike Unity IAP's class, this stub keeps no storeSpecificId.
        /// </summary>
        public ProductDefinition(string id, ProductType type)
        {
            this.id = id;
            this.type = type;
        }

        public string id { get; }
        public ProductType type { get; }

        public override bool Equals(object obj) => obj is ProductDefinition other && other.id == id;

        public override int GetHashCode() => id?.GetHashCode() ?? 0;
    }
}
