using System.Linq;

using UnityEngine;

namespace Assets.Code.Managers.Native.Android
{
  public class LocalNotificationManager : Manager
  {
    /// <summary>
    /// Schedules a local notification.
    /// </summary>
    /// <param name="delaySeconds">Delay in seconds from now when the event will be triggered.</param>
    public void ScheduleLocalNotification(int notificationId, int delaySeconds, string title, string contentText)
    {
      // Arguments reach the Java method in this order. CancelLocalNotification takes the same
      // notificationId to withdraw the notification.
      androidJavaObject.Call("scheduleLocalNotification", notificationId, delaySeconds, title, contentText);
    }

    public void CancelLocalNotification(int notificationId)
    {
      androidJavaObject.Call("cancelLocalNotification", notificationId);
    }
  }
}
