// Stand-in for UnityEngine.Purchasing.Extension.IPurchasingModule (Unity IAP): a module that brings
// stores into the purchasing system. The stand-in only passes modules along.
namespace UnityEngine.Purchasing.Extension
{
    public interface IPurchasingModule
    {
    }
}
