using UnityEngine;

namespace Assets.Code.Managers.InAppPurchase.Unity
{
    public static class UnityInAppPurchaseManagerFactory
    {
        /// <summary>
        /// Adds the purchase manager of the build's platform to the game object: the publisher's
        /// stores on its platforms, the App Store on iOS, Google Play otherwise.
        /// </summary>
        public static InAppPurchaseManager CreateInAppPurchaseManager(GameObject gameObject, string googlePlayPublicKey)
        {
            switch (PlatformHelper.Main)
            {
                case Platform.ZenvalorAndroid:
                case Platform.ZenvalorIOS:
                    return gameObject.AddComponent<ZenvalorUnityInAppPurchaseManager>();
                case Platform.iOS:
                    return gameObject.AddComponent<AppStoreUnityInAppPurchaseManager>();
                default:
                    var manager = gameObject.AddComponent<UnityInAppPurchaseManager>();
                    manager.SetGooglePlayPublicKey(googlePlayPublicKey);
                    return manager;
            }
        }
    }
}
