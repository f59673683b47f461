// Stand-in for UnityEngine.Purchasing.IExtensionProvider (Unity IAP): store-specific extensions;
// the stand-in has none.
namespace UnityEngine.Purchasing
{
    public interface IExtensionProvider
    {
    }
}
