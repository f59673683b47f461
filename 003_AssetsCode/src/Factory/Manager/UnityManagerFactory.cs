/*
 * Generic manager factory, used on every platform other than Android and iOS, including the
 * editor. Each hook adds the base Unity implementation of one manager to the GameObject.
 * IosManagerFactory inherits from this class, so the screen and application-info hooks here also
 * serve iOS.
 */
using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Screen;
using Assets.Code.Managers.Sharing;
using UnityEngine;

namespace Assets.Code.Factory.Manager
{
    public class UnityManagerFactory : ManagerFactory
    {
        protected override UnityDeviceInfoManager AddDeviceInfoManagerComponent(GameObject gameObject)
        {
            // The base component types double as the generic implementations and are added
            // directly.
            return gameObject.AddComponent<UnityDeviceInfoManager>();
        }

        protected override AbstractSharingManager AddSharingManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<UnitySharingManager>();
        }

        protected override UnityScreenManager AddScreenManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<UnityScreenManager>();
        }

        protected override UnityApplicationInfoManager AddApplicationInfoManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<UnityApplicationInfoManager>();
        }

        protected override UnityLocalNotificationManager AddLocalNotificationManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<UnityLocalNotificationManager>();
        }
    }
}
