using System;

namespace Assets.Code.Analytics
{
    /// <summary>
    /// One analytics backend. AnalyticsManager hands every session, screen, event, exception and
    /// purchase to each backend; a backend records what its service tracks and ignores the rest.
    /// </summary>
    public interface IAnalytics : IDisposable
    {
        void StartSession();

        void StopSession();

        void Login(string playerId, bool registration);

        void LogScreen(string title);

        void LogEvent(string eventCategory, string eventAction, string eventLabel, long value);

        void LogSimpleEvent(string eventName);

        void LogException(string exceptionDescription, bool isFatal);

        void LogTiming(string timingCategory, long timingInterval, string timingName, string timingLabel);

        void LogSocial(string socialNetwork, string socialAction, string socialTarget);

        void LogTransaction(string transactionId, string affiliation, double revenue, double tax, double shipping, string currencyCode);

        void LogXthFishCaught(int x);

        void LogInitPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode);

        void LogPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode);
    }
}
