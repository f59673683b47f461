using System.Threading;
using Assets.Code.Factory.Manager;
using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Managers.Sharing;
using Assets.Code.Model.Proto;
using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The device side of the game: which platform it runs on, the auth id kept on the device,
    /// local notifications and sharing. The platform parts are added to this object by the
    /// ManagerFactory when the manager is created.
    /// </summary>
    public class NativeManager : AbstractGameManager
    {
        private const string AUTH_ID_KEY = "auth_id";

        /// <summary>
        /// The thread that ran the first NativeManager's Awake; 0 before that.
        /// </summary>
        private static int mainThreadId;

        private UnityDeviceInfoManager deviceInfo;
        private AbstractSharingManager sharing;

        public UnityLocalNotificationManager LocalNotification { get; private set; }

        public UnityApplicationInfoManager ApplicationInfo { get; private set; }

        /// <summary>
        /// True on the thread that runs the frame loop, and before any NativeManager woke up.
        /// </summary>
        public static bool IsMainThread
        {
            get { return mainThreadId == 0 || Thread.CurrentThread.ManagedThreadId == mainThreadId; }
        }

        private void Awake()
        {
            if (mainThreadId == 0)
            {
                mainThreadId = Thread.CurrentThread.ManagedThreadId;
            }
        }

        public override void OnCreated()
        {
            base.OnCreated();
            deviceInfo = ManagerFactory.AddDeviceInfoManager(gameObject);
            sharing = ManagerFactory.AddSharingManager(gameObject);
            ManagerFactory.AddScreenManager(gameObject);
            ApplicationInfo = ManagerFactory.AddApplicationInfoManager(gameObject);
            LocalNotification = ManagerFactory.AddLocalNotificationManager(gameObject);
        }

        public OperatingSystemType OperatingSystemType
        {
            get
            {
                switch (Application.platform)
                {
                    case RuntimePlatform.Android:
                        return OperatingSystemType.ANDROID;
                    case RuntimePlatform.IPhonePlayer:
                        return OperatingSystemType.IOS;
                    default:
                        return OperatingSystemType.OTHER;
                }
            }
        }

        public string Platform
        {
            get { return Application.platform.ToString(); }
        }

        /// <summary>
        /// Null until the server handed one out (HelloReply) and it was stored.
        /// </summary>
        public string GetAuthId()
        {
            return deviceInfo.GetAuthId(AUTH_ID_KEY);
        }

        public void SetAuthId(string authId)
        {
            deviceInfo.SetAuthId(AUTH_ID_KEY, authId);
        }

        public void Share(Texture2D image, string subject, string text)
        {
            sharing.Share(image, subject, text);
        }

        public void Save(Texture2D image)
        {
            sharing.Save(image);
        }
    }
}
