// Stand-in for UnityEngine.Purchasing.IGooglePlayConfiguration (Unity IAP): the Google Play store's
// settings; the stand-in keeps the key.
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing
{
    public interface IGooglePlayConfiguration : IStoreConfiguration
    {
        void SetPublicKey(string key);
    }
}
