/*
 * iOS placeholder: SetAuthId discards its arguments and GetAuthId always returns null.
 */
using UnityEngine;

namespace Assets.Code.Managers.Native.Ios
{
  public class DeviceInfoManager : MonoBehaviour 
  {
    public void SetAuthId(string key, string authId)
    {}

    public string GetAuthId(string key)
    {
      return null;
    }
  }
}
