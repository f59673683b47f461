// Stand-in for OneSignal (the push notification SDK): no notifications arrive. Permission is not
// asked before the first prompt, and the prompt answers that the user declined.
using System;

public static class OneSignal
{
    private static readonly OSPermissionSubscriptionState state = new OSPermissionSubscriptionState();

    public static OSPermissionSubscriptionState GetPermissionSubscriptionState() => state;

    public static void PromptForPushNotificationsWithUserResponse(Action<bool> response)
    {
        state.permissionStatus.hasPrompted = true;
        state.permissionStatus.status = OSNotificationPermission.Denied;
        response?.Invoke(false);
    }

    public static void SetSubscription(bool enable) => state.subscriptionStatus.subscribed = enable;

    public static void SetExternalUserId(string externalId) => UnityEngine.Debug.Log("OneSignal.SetExternalUserId: " + externalId);
}
