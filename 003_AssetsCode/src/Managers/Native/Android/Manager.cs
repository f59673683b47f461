/*
 * Base for the Android bridges. Awake builds a Java object whose class is named after the subclass
 * and then calls its init. OnDestroy calls dispose. Subclasses call methods on androidJavaObject
 * between the two.
 */
using System;

using UnityEngine;

namespace Assets.Code.Managers.Native.Android
{
  public abstract class Manager : MonoBehaviour
  {
    protected const string ANDROID_MANAGER_JAVA_PACKAGE = "com.dorvoro.managers";

    protected AndroidJavaObject androidJavaObject;

    protected virtual void Awake()
    {
      var unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
      var unityActivity = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");
      // Passes the current activity, this GameObject's name, and the handler's method name, or
      // null when NativeMessageHandler is not overridden.
      androidJavaObject = new AndroidJavaObject(JavaClassName, unityActivity, this.name, NativeMessageHandler != null ? NativeMessageHandler.Method.Name : null);
      Init();
    }

    protected virtual void OnDestroy()
    {
      Dispose();
    }

    /// <summary>
    /// The Java class must share the subclass's C# name; for example, WindowManager maps to
    /// com.dorvoro.managers.WindowManager.
    /// </summary>
    protected string JavaClassName { get { return ANDROID_MANAGER_JAVA_PACKAGE + "." + this.GetType().Name; } }
    protected virtual Action<string> NativeMessageHandler { get { return null; } }

    private void Init()
    {
      Debug.Log("Init: " + this.GetType().Name);
      androidJavaObject.Call("init");
    }

    private void Dispose()
    {
      androidJavaObject.Call("dispose");
    }
  }
}
