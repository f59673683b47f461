/*
 * Android variant of the manager factory. Each override adds the Android-specific component for
 * one kind of manager to the given GameObject and returns it typed as the shared base class.
 * ManagerFactory picks this class when Application.platform is Android, and its static Add methods
 * forward to these hooks.
 */
using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Screen;
using Assets.Code.Managers.Sharing;
using UnityEngine;

namespace Assets.Code.Factory.Manager
{
    /// <summary>
    /// Derives directly from ManagerFactory, so all five hooks are overridden here and none falls
    /// back to the generic Unity components.
    /// </summary>
    public class AndroidManagerFactory : ManagerFactory
    {
        protected override UnityDeviceInfoManager AddDeviceInfoManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<AndroidDeviceInfoManager>();
        }

        protected override AbstractSharingManager AddSharingManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<AndroidSharingManager>();
        }

        protected override UnityScreenManager AddScreenManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<AndroidScreenManager>();
        }

        protected override UnityApplicationInfoManager AddApplicationInfoManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<AndroidApplicationInfoManager>();
        }

        protected override UnityLocalNotificationManager AddLocalNotificationManagerComponent(GameObject gameObject)
        {
            return gameObject.AddComponent<AndroidLocalNotificationManager>();
        }
    }
}
