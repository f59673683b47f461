/*
 * Platform-switching factory that attaches manager components to a GameObject. Callers use the
 * static Add methods, and each one forwards to the matching protected hook on a single lazily
 * created instance. That instance is chosen from Application.platform on first use and kept
 * afterwards. Android and iOS get their own subclasses, and every other platform gets
 * UnityManagerFactory.
 */
using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Screen;
using Assets.Code.Managers.Sharing;
using UnityEngine;

namespace Assets.Code.Factory.Manager
{
    public abstract class ManagerFactory
    {
        /// <summary>
        /// Created on the first call to any Add method and reused afterwards; it is never reset.
        /// </summary>
        private static ManagerFactory factory;

        protected abstract UnityDeviceInfoManager AddDeviceInfoManagerComponent(GameObject gameObject);

        protected abstract AbstractSharingManager AddSharingManagerComponent(GameObject gameObject);

        protected abstract UnityScreenManager AddScreenManagerComponent(GameObject gameObject);

        protected abstract UnityApplicationInfoManager AddApplicationInfoManagerComponent(GameObject gameObject);

        protected abstract UnityLocalNotificationManager AddLocalNotificationManagerComponent(GameObject gameObject);

        /// <summary>
        /// Returns the component the platform factory added. AddComponent attaches a new component
        /// on every call, so calling this twice gives the object two managers.
        /// </summary>
        public static UnityDeviceInfoManager AddDeviceInfoManager(GameObject gameObject)
        {
            return Factory.AddDeviceInfoManagerComponent(gameObject);
        }

        public static AbstractSharingManager AddSharingManager(GameObject gameObject)
        {
            return Factory.AddSharingManagerComponent(gameObject);
        }

        public static UnityScreenManager AddScreenManager(GameObject gameObject)
        {
            return Factory.AddScreenManagerComponent(gameObject);
        }

        public static UnityApplicationInfoManager AddApplicationInfoManager(GameObject gameObject)
        {
            return Factory.AddApplicationInfoManagerComponent(gameObject);
        }

        public static UnityLocalNotificationManager AddLocalNotificationManager(GameObject gameObject)
        {
            return Factory.AddLocalNotificationManagerComponent(gameObject);
        }

        /// <summary>
        /// Lazy getter with no locking; whichever call comes first builds the factory.
        /// </summary>
        private static ManagerFactory Factory
        {
            get
            {
                if (factory == null)
                {
                    factory = CreateManagerFactory();
                }
                return factory;
            }
        }

        /// <summary>
        /// The factory of the platform the app runs on; the generic one elsewhere.
        /// </summary>
        private static ManagerFactory CreateManagerFactory()
        {
            // In the editor, Application.platform reports an editor value, so play mode there
            // takes the default branch even when the build target is Android or iOS.
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    return new AndroidManagerFactory();
                case RuntimePlatform.IPhonePlayer:
                    return new IosManagerFactory();
                default:
                    return new UnityManagerFactory();
            }
        }
    }
}
