// Stand-in for UnityEngine.Purchasing.Extension.IStore (Unity IAP): a store written for the
// purchasing system.
namespace UnityEngine.Purchasing.Extension
{
    public interface IStore
    {
    }
}
