/*
 * Forwards the game's analytics to the Facebook Unity SDK. Only generic events, simple events and
 * purchases are sent, each as a Facebook call. All other IAnalytics members are empty. Each
 * sending call first checks Ready, so a FacebookManager must be supplied through
 * SetFacebookManager and the SDK must report initialized; earlier calls are dropped, not queued.
 */
using System.Collections.Generic;
using Assets.Code.Managers;
using Facebook.Unity;
using UnityEngine;

namespace Assets.Code.Analytics
{
    /// <summary>
    /// Sends the game's events and purchases to Facebook as app events, once the Facebook SDK is
    /// initialized. Facebook tracks nothing else of the game.
    /// </summary>
    public class FacebookAnalytics : MonoBehaviour, IAnalytics
    {
        /// <summary>
        /// Used here only as a presence check in Ready.
        /// </summary>
        private FacebookManager facebookManager;

        public void SetFacebookManager(FacebookManager facebookManager)
        {
            this.facebookManager = facebookManager;
        }

        private bool Ready
        {
            get { return facebookManager != null && FB.IsInitialized; }
        }

        public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
        {
            if (Ready)
            {
                // The category becomes the event name and value its numeric value; action and
                // label go as parameters. Example: ("Shop", "Open", "Main", 3) logs event Shop
                // with value 3, action=Open, label=Main.
                FB.LogAppEvent(eventCategory, value, new Dictionary<string, object> { { "action", eventAction }, { "label", eventLabel } });
            }
        }

        public void LogSimpleEvent(string eventName)
        {
            if (Ready)
            {
                FB.LogAppEvent(eventName);
            }
        }

        public void LogPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode)
        {
            if (Ready)
            {
                // Sends price, currency, SKU and quantity only; transactionId, name and category
                // are not sent.
                FB.LogPurchase(price, currencyCode, new Dictionary<string, object> { { "sku", SKU }, { "quantity", quantity } });
            }
        }

        /// <summary>
        /// These members exist to satisfy IAnalytics and have no effect here.
        /// </summary>
        public void StartSession()
        {
        }

        public void StopSession()
        {
        }

        public void Login(string playerId, bool registration)
        {
        }

        public void LogScreen(string title)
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

        public void Dispose()
        {
        }
    }
}
