/*
 * Android side of local notifications: both overrides forward their arguments unchanged to a
 * native bridge component, which Awake adds to the same GameObject.
 */
using Assets.Code.Managers.Native.Android;

namespace Assets.Code.Managers.LocalNotification
{
  public class AndroidLocalNotificationManager : UnityLocalNotificationManager
  {
    private global::Assets.Code.Managers.Native.Android.LocalNotificationManager nativeAndroidLocalNotificationManager;

    protected override void ScheduleLocalNotification(int notificationId, int delaySeconds, string title, string contentText)
    {
      nativeAndroidLocalNotificationManager.ScheduleLocalNotification(notificationId, delaySeconds, title, contentText);
    }

    protected override void CancelLocalNotification(int notificationId)
    {
      nativeAndroidLocalNotificationManager.CancelLocalNotification(notificationId);
    }

    private void Awake()
    {
      // AddComponent runs the bridge's own Awake at once on an active GameObject, so its Java
      // object exists as soon as this returns.
      nativeAndroidLocalNotificationManager = gameObject.AddComponent<global::Assets.Code.Managers.Native.Android.LocalNotificationManager>();
    }
  }
}
