/*
 * Android device details, each fetched by a fresh JNI call to the Java object on every read.
 */
using UnityEngine;

namespace Assets.Code.Managers.Native.Android
{
  public class DeviceInfoManager : Manager
  {
    public string SecureAndroidMd5 { get { return androidJavaObject.Call<string>("getSecureAndroidMd5"); } }
    public int BuildVersion { get { return androidJavaObject.Call<int>("getBuildVersion"); } }
  }
}
