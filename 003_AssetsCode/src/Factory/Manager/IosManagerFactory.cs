/*
 * iOS variant of the manager factory. It derives from UnityManagerFactory and overrides only the
 * device info, local notification and sharing hooks. The screen and application-info managers
 * therefore come from the generic Unity components.
 */
using UnityEngine;
using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Screen;
using Assets.Code.Managers.Sharing;

namespace Assets.Code.Factory.Manager
{
    public class IosManagerFactory : UnityManagerFactory
    {
        protected override UnityDeviceInfoManager AddDeviceInfoManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<IosDeviceInfoManager>();
        }

        protected override UnityLocalNotificationManager AddLocalNotificationManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<IosLocalNotificationManager>();
        }

        protected override AbstractSharingManager AddSharingManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<IosSharingManager>();
        }
    }
}
