namespace Assets.Code.Managers.DeviceInfo
{
    /// <summary>
    /// Also keeps the auth id in the native store, which outlives a reinstall; a value found there
    /// wins over the player preferences.
    /// </summary>
    public class IosDeviceInfoManager : UnityDeviceInfoManager
    {
        private Native.Ios.DeviceInfoManager nativeDeviceInfoManager;

        private void Awake()
        {
            nativeDeviceInfoManager = gameObject.AddComponent<Native.Ios.DeviceInfoManager>();
        }

        public override string GetAuthId(string key)
        {
            return nativeDeviceInfoManager.GetAuthId(key) ?? base.GetAuthId(key);
        }

        public override void SetAuthId(string key, string authId)
        {
            nativeDeviceInfoManager.SetAuthId(key, authId);
            base.SetAuthId(key, authId);
        }
    }
}
