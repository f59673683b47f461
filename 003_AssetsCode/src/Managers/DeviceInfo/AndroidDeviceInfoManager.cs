namespace Assets.Code.Managers.DeviceInfo
{
    /// <summary>
    /// Android keeps the auth id in the player preferences like the generic manager.
    /// </summary>
    public class AndroidDeviceInfoManager : UnityDeviceInfoManager
    {
    }
}
