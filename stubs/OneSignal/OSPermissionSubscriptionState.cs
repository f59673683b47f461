// Stand-in for OSPermissionSubscriptionState (OneSignal SDK): the device's push permission and
// subscription.
public class OSPermissionSubscriptionState
{
    public OSPermissionState permissionStatus { get; } = new OSPermissionState();
    public OSSubscriptionState subscriptionStatus { get; } = new OSSubscriptionState();
}
