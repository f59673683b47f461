// Stand-in for OSSubscriptionState (OneSignal SDK): whether the device takes pushes.
public class OSSubscriptionState
{
    public bool subscribed { get; internal set; }
}
