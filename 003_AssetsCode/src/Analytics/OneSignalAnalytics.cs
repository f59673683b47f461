/*
 * Links the push notification service's device record to the logged-in player and ignores every
 * other analytics call, so it can sit among the other backends without reporting anything.
 * SetAccountManager has to run before Login, or the login does not tag the device.
 */
using Assets.Code.Managers;
using UnityEngine;

namespace Assets.Code.Analytics
{
    /// <summary>
    /// Ties the push notification service to the player: on login the player's id becomes the
    /// device's external user id. The service tracks no events.
    /// </summary>
    public class OneSignalAnalytics : MonoBehaviour, IAnalytics
    {
        /// <summary>
        /// Login only checks this for null; none of its members are used here.
        /// </summary>
        private AccountManager accountManager;

        public void SetAccountManager(AccountManager accountManager)
        {
            this.accountManager = accountManager;
        }

        public void Login(string playerId, bool registration)
        {
            // Without an account manager the login is dropped, not kept for later; a Login after
            // SetAccountManager tags the device.
            if (accountManager != null)
            {
                OneSignal.SetExternalUserId(playerId);
            }
        }

        /// <summary>
        /// Empty because the service keeps no sessions, screens, events or purchases; the same
        /// holds for the empty members below.
        /// </summary>
        public void StartSession()
        {
        }

        public void StopSession()
        {
        }

        public void LogScreen(string title)
        {
        }

        public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
        {
        }

        public void LogSimpleEvent(string eventName)
        {
        }

        public void LogException(string exceptionDescription, bool isFatal)
        {
        }

        public void LogTiming(string timingCategory, long timingInterval, string timingName, string timingLabel)
        {
        }

        public void LogSocial(string socialNetwork, string socialAction, string socialTarget)
        {
        }

        public void LogTransaction(string transactionId, string affiliation, double revenue, double tax, double shipping, string currencyCode)
        {
        }

        public void LogXthFishCaught(int x)
        {
        }

        public void LogInitPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode)
        {
        }

        public void LogPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode)
        {
        }

        public void Dispose()
        {
        }
    }
}
