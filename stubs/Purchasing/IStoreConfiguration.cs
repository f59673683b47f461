// Stand-in for UnityEngine.Purchasing.Extension.IStoreConfiguration (Unity IAP): a store's settings.
namespace UnityEngine.Purchasing.Extension
{
    public interface IStoreConfiguration
    {
    }
}
