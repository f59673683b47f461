/*
 * Read-only Android application details. Every property read makes a new JNI call on the Java
 * object built in Manager.Awake, so repeated reads repeat the call.
 */
using System;

using UnityEngine;

namespace Assets.Code.Managers.Native.Android
{
  public class ApplicationInfoManager : Manager
  {
    public string ApplicationId { get { return androidJavaObject.Call<string>("getApplicationId"); } }
    public string ApplicationName { get { return androidJavaObject.Call<string>("getApplicationName"); } }
    public int VersionCode { get { return androidJavaObject.Call<int>("getVersionCode"); } }
    public string VersionName { get { return androidJavaObject.Call<string>("getVersionName"); } }
  }
}
