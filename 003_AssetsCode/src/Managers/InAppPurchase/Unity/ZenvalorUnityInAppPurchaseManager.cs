/*
 * Picks the purchase store from the current platform: Zenvalor Android maps to NUSDK, Zenvalor iOS
 * to NPSDK, and any other value falls back to NUSDK.
 */
using UnityEngine.Purchasing;
using Assets.Code.Managers.InAppPurchase.Enums;

namespace Assets.Code.Managers.InAppPurchase.Unity {
    public class ZenvalorUnityInAppPurchaseManager : UnityInAppPurchaseManager {

        public override void OnInitialized(IStoreController storeController, IExtensionProvider extensionProvider) {
            base.OnInitialized (storeController, extensionProvider);
        }
        
        public override Store Store {
            get {
                // The switch compares the whole value, unlike the HasFlag test in DemoManager, so
                // a value that combines several flags matches neither case and gets NUSDK.
                switch (PlatformHelper.Main)
                {
                    case Platform.ZenvalorAndroid:
                        return Store.NUSDK;
                    case Platform.ZenvalorIOS:
                        return Store.NPSDK;
                }

                return Store.NUSDK;
            }
        }
    }
}
