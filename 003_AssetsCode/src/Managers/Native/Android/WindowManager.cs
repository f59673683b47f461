/*
 * Adds or clears Android window flags through the Java bridge; 128 equals Android's
 * FLAG_KEEP_SCREEN_ON value.
 */
using UnityEngine;

namespace Assets.Code.Managers.Native.Android
{
  public class WindowManager : Manager
  {
    public const int FLAG_KEEP_SCREEN_ON = 128;

    public void AddWindowFlags(int flags)
    {
      androidJavaObject.Call("addWindowFlags", flags);
    }

    public void ClearWindowFlags(int flags)
    {
      androidJavaObject.Call("clearWindowFlags", flags);
    }
  }
}
