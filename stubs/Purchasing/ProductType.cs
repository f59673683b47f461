// Stand-in for UnityEngine.Purchasing.ProductType (Unity IAP): how a product may be bought.
namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable
    }
}
