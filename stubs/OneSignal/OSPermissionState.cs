// Stand-in for OSPermissionState (OneSignal SDK): whether the user was asked and what was answered.
public class OSPermissionState
{
    public bool hasPrompted { get; internal set; }
    public OSNotificationPermission status { get; internal set; } = OSNotificationPermission.NotDetermined;
}
