// Stand-in for UnityEngine.Purchasing.ProductCollection (Unity IAP): the store's products by id.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public class ProductCollection
    {
        private readonly List<Product> products = new List<Product>();

        public Product[] all => products.ToArray();

        /// <summary>The product with the id, or null.</summary>
        public Product WithID(string id) => products.FirstOrDefault(p => p.definition.id == id);

        internal void Add(Product product)
        {
            if (WithID(product.definition.id) == null) products.Add(product);
        }
    }
}
