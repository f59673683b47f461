/*
 * Base provider of application info that returns the build's Config values; each property is
 * virtual so a platform subclass, such as the Android one, can read them from elsewhere.
 */
using UnityEngine;

namespace Assets.Code.Managers.ApplicationInfo
{
    public class UnityApplicationInfoManager : MonoBehaviour
    {
        public virtual string ApplicationId
        {
            get
            {
                return Config.ApplicationId;
            }
        }

        public virtual string ApplicationName
        {
            get
            {
                return Config.ApplicationName;
            }
        }

        public virtual int VersionCode
        {
            get
            {
                return Config.VersionCode;
            }
        }

        public virtual string VersionName
        {
            get
            {
                return Config.VersionName;
            }
        }
    }
}
