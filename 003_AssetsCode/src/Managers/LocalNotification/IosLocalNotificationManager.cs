
/*
 * Adds nothing; all behaviour is inherited from UnityLocalNotificationManager.
 */
namespace Assets.Code.Managers.LocalNotification
{
  public class IosLocalNotificationManager : UnityLocalNotificationManager
  {

  }
}
