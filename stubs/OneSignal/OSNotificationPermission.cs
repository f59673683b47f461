// Stand-in for OSNotificationPermission (OneSignal SDK): the user's answer to the push prompt.
public enum OSNotificationPermission
{
    NotDetermined,
    Denied,
    Authorized
}
