/*
 * Supplies the application id, name and version from a native Android component instead of the
 * Config values its base class returns.
 */
using UnityEngine;
using Assets.Code.Managers.Native.Android;

namespace Assets.Code.Managers.ApplicationInfo
{
    public class AndroidApplicationInfoManager : UnityApplicationInfoManager
    {
        private Native.Android.ApplicationInfoManager applicationInfoManager;

        public override string ApplicationId
        {
            get
            {
                return applicationInfoManager.ApplicationId;
            }
        }

        public override string ApplicationName
        {
            get
            {
                return applicationInfoManager.ApplicationName;
            }
        }

        public override int VersionCode
        {
            get
            {
                return applicationInfoManager.VersionCode;
            }
        }

        public override string VersionName
        {
            get
            {
                return applicationInfoManager.VersionName;
            }
        }

        // Use this for initialization
        void Awake()
        {
            // The native component is created here, so the properties can only be read after Awake
            // has run on this object.
            applicationInfoManager = gameObject.AddComponent<Native.Android.ApplicationInfoManager>();
        }
    }
}
