using UnityEngine;

namespace Assets.Code.Managers.DeviceInfo
{
    /// <summary>
    /// Keeps device values (the auth id) in the player preferences.
    /// </summary>
    public class UnityDeviceInfoManager : MonoBehaviour
    {
        public virtual string GetAuthId(string key)
        {
            return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetString(key) : null;
        }

        public virtual void SetAuthId(string key, string authId)
        {
            PlayerPrefs.SetString(key, authId);
            PlayerPrefs.Save();
        }
    }
}
