/*
 * Sends game analytics to every IAnalytics component on a container object, and also manages
 * push-notification subscription and deferred app-link data. SetupAnalyticsContainer must run
 * before any logging, because it fills the analytics array that each forwarding method loops over.
 * It then starts the session and records the first starting event. OnGameStarted hooks payment and
 * login events, so purchases and logins reach the backends without further calls. App-link data is
 * gathered in rounds: GetAppLinkData asks every provider, counts replies with a Counter, and gives
 * the collected list to all waiting callbacks once every provider has answered.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Analytics;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using UnityEngine;
using GameObject = UnityEngine.GameObject;
using ResourceType = Assets.Code.Enums.ResourceType;

namespace Assets.Code.Managers.Analytics
{
    public class AnalyticsManager : AbstractGameManager
    {
        private const string TAG = "AnalyticsManager";

        [SerializeField]
        private PlatformSpeciffic platformSpeciffic;

        private IAnalytics[] analytics;
        private IAppLinkDataProvider[] appLinkDataProviders;
        private List<AppLinkDataModel> appLinkDatas = new List<AppLinkDataModel>();
        private Counter appLinkDataCounter;
        private bool sessionStarted;

        private event Action<ICollection<AppLinkDataModel>> appLinkDataAvailable;

        /// <summary>
        /// Static, so every instance of the manager shares it: a starting event already logged by
        /// an earlier instance is not logged again.
        /// </summary>
        private static HashSet<StartingEvent> runnedStartingEvents = new HashSet<StartingEvent>();

        private bool pushEnabled;
        /// <summary>
        /// Reads live state from OneSignal on each access. It is true only when the user has been
        /// prompted, permission is Authorized and the device is subscribed.
        /// </summary>
        public bool PushEnabled
        {
            get
            {
                OSPermissionSubscriptionState subState = OneSignal.GetPermissionSubscriptionState();

                return subState.permissionStatus.hasPrompted
                    && subState.permissionStatus.status == OSNotificationPermission.Authorized
                    && subState.subscriptionStatus.subscribed;    
            }
            // Compares against the live getter first, so setting the current state does nothing.
            // Turning on prompts the user when they have not been asked or have not authorized,
            // and subscribes only if they accept; when permission is already granted it subscribes
            // directly. Turning off only drops the OneSignal subscription and leaves the OS
            // permission as it is.
            set
            {
                OSPermissionSubscriptionState subState = OneSignal.GetPermissionSubscriptionState();
                bool isOn = value;

                if (PushEnabled == isOn)
                {
                    return;
                }

                if (isOn)
                {
                    if (!subState.permissionStatus.hasPrompted || subState.permissionStatus.status != OSNotificationPermission.Authorized)
                    {
                        OneSignal.PromptForPushNotificationsWithUserResponse(response =>
                        {
                            if (response == true)
                            {
                                Subscribe();
                            }
                        });
                    }
                    else
                    {
                        Subscribe();
                    }
                }
                else
                {
                    OneSignal.SetSubscription(false);
                }
            }
        }

        private void Subscribe()
        {
            Debug.LogError("subskrybuje");
            OneSignal.SetSubscription(true);
        }

        /// <summary>
        /// The handlers hooked here loop over analytics, so SetupAnalyticsContainer must have run
        /// before a purchase or login event fires.
        /// </summary>
        public override void OnGameStarted()
        {
            Game.PaymentManager.purchaseInitialized += OnPurchaseInitialized;
            Game.PaymentManager.purchaseCompleted += OnPurchaseCompleted;
            Game.PlayerManager.login += OnLogin;
            platformSpeciffic.Invoke();
        }

        /// <summary>
        /// Backends come from the container, but app-link providers come from this manager's own
        /// GameObject. The Facebook and OneSignal backends get their managers only if they are
        /// present on the container; a missing one is skipped.
        /// </summary>
        public void SetupAnalyticsContainer(GameObject container)
        {
            analytics = container.GetComponents<IAnalytics>();
            appLinkDataProviders = GetComponents<IAppLinkDataProvider>();

            container.GetComponent<FacebookAnalytics>()?.SetFacebookManager(Game.FacebookManager);
            container.GetComponent<OneSignalAnalytics>()?.SetAccountManager(Game.AccountManager);

            StartSession();
            LogStartingEvent(StartingEvent.GameStarted);
        }

        public void OpenWindow(string windowName)
        {
        }

        public void LogStartFishing()
        {
            
        }

        internal void LogAssetBundleDownloaded(string path, float time)
        {
        }

        internal void LogAssetBundleLoaded(string path, bool isSuccess, float time)
        {
        }

        public void LogRestartFishing(SinglePriceContentModel price)
        {

        }

        public void LogFinishFishing(MinigameResult result, FishContentModel fish, int points, ExtendedGearModel gear, LureModel lure, int meanFPS, string qualityLevel)
        {
        }

        private void LogMinigameFPS(MinigameResult result, int meanFPS, string qualityLevel)
        {

        }

        public void LogLureFusion(SinglePriceContentModel price, LureModel lure)
        {
            
        }

        public void LogLureFusionSkip(ResourceType resourceType, LureModel lure)
        {
        }

        /// <summary>
        /// Logs each StartingEvent at most once, with the value set to milliseconds since app
        /// start. At 3.25 s of realtimeSinceStartup the value is 3250, and the cast drops any
        /// fraction of a millisecond.
        /// </summary>
        public void LogStartingEvent(StartingEvent evt)
        {
            if (runnedStartingEvents.Contains(evt))
            {
                return;
            }

            float time = Time.realtimeSinceStartup;
            runnedStartingEvents.Add(evt);

            LogEvent("starting_event_full", evt.ToString(), "", (long) (1000 * time));
        }

        /// <summary>
        /// For an option "sound" switched on, this logs category "settings", action "sound" and
        /// label "on", with the default value of 1.
        /// </summary>
        public void LogOptionChange(string option, bool value)
        {
            LogEvent("settings", option, value ? "on" : "off");
        }

        /// <summary>
        /// With no providers, the callback fires at once with a new empty list. Otherwise the
        /// callback joins any that are still waiting from an earlier call, the shared result list
        /// is cleared, and a fresh Counter sized to the provider count replaces the old one. All
        /// waiting callbacks therefore receive the results of this latest round.
        /// SetupAnalyticsContainer must have run first, since it fills appLinkDataProviders.
        /// </summary>
        public void GetAppLinkData(Action<ICollection<AppLinkDataModel>> callback)
        {
            if (appLinkDataProviders.Length == 0)
            {
                callback(new List<AppLinkDataModel>());
                return;
            }
                
            appLinkDataAvailable += callback;
            appLinkDatas.Clear();

            if (appLinkDataCounter != null)
            {
                appLinkDataCounter.Clear();
            }

            appLinkDataCounter = new Counter(appLinkDataProviders.Length);
            appLinkDataCounter.counterCompletedEvent += OnAppLinkDataCounterCompleted;
            Counter counter = appLinkDataCounter;

            // Replies belonging to an earlier round are ignored.
            Array.ForEach(appLinkDataProviders, appLinkDataProvider => appLinkDataProvider.GetDeferredAppLinkData((provider, appLinkData) => { if (counter == appLinkDataCounter) OnAppLinkDataAvailable(provider, appLinkData); }));
        }

        public void LogResponseReceive(string responseTypeName, float time)
        {
        }

        /// <summary>
        /// Stores one provider's reply and counts it toward the round. It then passes that same
        /// data to every provider, including the one that supplied it.
        /// </summary>
        private void OnAppLinkDataAvailable(IAppLinkDataProvider provider, AppLinkDataModel appLinkData)
        {
            appLinkDatas.Add(appLinkData);
            appLinkDataCounter.Count();

            Array.ForEach(appLinkDataProviders, appLinkDataProvider => appLinkDataProvider.SetDeferredAppLinkData(provider, appLinkData));
        }

        /// <summary>
        /// Clearing the field means a reply arriving after the round has completed no longer
        /// matches its captured counter, so it is dropped. Callbacks receive the live appLinkDatas
        /// list rather than a copy, and the next GetAppLinkData call clears it. The subscriber list
        /// is emptied afterwards, so each callback runs once.
        /// </summary>
        private void OnAppLinkDataCounterCompleted()
        {
            appLinkDataCounter = null;

            if (appLinkDataAvailable != null)
            {
                appLinkDataAvailable(appLinkDatas);
                appLinkDataAvailable = null;
            }
        }

        private void OnLogin(string playerId, LoginReply loginReply)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].Login(playerId, loginReply.registration);
            }
        }

        private void OnPurchaseInitialized(PurchaseDataModel purchaseData)
        {
            LogInitPurchase(purchaseData.TransactionId, purchaseData.Name, purchaseData.Sku, purchaseData.Category, purchaseData.Price, purchaseData.Quantity, purchaseData.CurrencyCode);
        }

        private void OnPurchaseCompleted(PurchaseDataModel purchaseData)
        {
            LogPurchase(purchaseData.TransactionId, purchaseData.Name, purchaseData.Sku, purchaseData.Category, purchaseData.Price, purchaseData.Quantity, purchaseData.CurrencyCode);
        }


        private void LogFish(FishContentModel fish, int points)
        {
        }

        private void LogEquipment(ExtendedGearModel gear, LureModel lure)
        {
        }

        private void LogFishingResult(MinigameResult result)
        {
        }

        private void LogPurchase(ResourceType resourceType, string category, string id, int amount)
        {
        }

        /// <summary>
        /// Joins the message and stack trace with a newline into one description before forwarding
        /// it.
        /// </summary>
        public void LogException(string message, string stackTrace, bool isFatal)
        {
            LogException(message + "\n" + stackTrace, isFatal);
        }

        /// <summary>
        /// Stops the session before disposing the backends, so each backend receives StopSession
        /// while it is still alive.
        /// </summary>
        protected override void OnDestroy()
        {
            StopSession();

            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].Dispose();
            }

            base.OnDestroy();
        }

        #region Platform methods
        /// <summary>
        /// Each method in this region calls the same method on every backend, in array order. This
        /// one also records that a session is open, which StopSession checks.
        /// </summary>
        private void StartSession()
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].StartSession();
            }

            sessionStarted = true;
        }

        /// <summary>
        /// Does nothing before setup or when no session is open. It clears the flag before looping,
        /// so a second call cannot stop the session twice.
        /// </summary>
        private void StopSession()
        {
            if (analytics != null && sessionStarted)
            {
                sessionStarted = false;

                for (int i = 0; i < analytics.Length; i++)
                {
                    analytics[i].StopSession();
                }
            }
        }

        private void LogScreen(string title)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogScreen(title);
            }
        }

        /// <summary>
        /// The defaults give an event with an empty action and label and a value of 1, which
        /// LogOptionChange relies on.
        /// </summary>
        private void LogEvent(string eventCategory, string eventAction = "", string eventLabel = "", long value = 1)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogEvent(eventCategory, eventAction, eventLabel, value);
            }
        }

        private void LogException(string exceptionDescription, bool isFatal)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogException(exceptionDescription, isFatal);
            }
        }

        private void LogTiming(string timingCategory, long timingInterval, string timingName, string timingLabel)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogTiming(timingCategory, timingInterval, timingName, timingLabel);
            }
        }

        private void LogSocial(string socialNetwork, string socialAction, string socialTarget)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogSocial(socialNetwork, socialAction, socialTarget);
            }
        }

        private void LogTransaction(string transactionId, string affiliation, double revenue, double tax, double shipping, string currencyCode)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogTransaction(transactionId, affiliation, revenue, tax, shipping, currencyCode);
            }
        }


        public void LogXthCaughtFish(int x)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogXthFishCaught(x);
            }
        }

        public void LogSimpleEvent(string eventName)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogSimpleEvent(eventName);
            }
        }

        private void LogInitPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogInitPurchase(transactionId, name, SKU, category, price, quantity, currencyCode);
            }
        }

        private void LogPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogPurchase(transactionId, name, SKU, category, price, quantity, currencyCode);
            }
        }
        #endregion
    }
}
