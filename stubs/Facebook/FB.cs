// Stand-in for Facebook.Unity.FB (Facebook SDK): initializes at once; nobody is ever logged in. A
// login ends as cancelled by the user, a Graph API call answers that there is no access token,
// and app events are only logged.
using System.Collections.Generic;

namespace Facebook.Unity
{
    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Always false in this stub, unlike the Facebook SDK, where it is true once a user has
        /// logged in.
        /// </summary>
        public static bool IsLoggedIn => false;

        public static void Init(string appId, string clientToken = null, bool cookie = true, bool logging = true, bool status = true, bool xfbml = false, bool frictionlessRequests = true, string authResponse = null, string javascriptSDKLocale = "en_US", HideUnityDelegate onHideUnity = null, InitDelegate onInitComplete = null)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback) =>
            callback?.Invoke(new Result(null));

        public static void LogOut()
        {
        }

        /// <summary>
        /// Sends no Graph API request, unlike the SDK, and always answers with an error.
        /// </summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback) =>
            callback?.Invoke(new Result("An active access token must be used to query information about the current user."));

        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null) =>
            UnityEngine.Debug.Log("FB.LogAppEvent: " + logEvent);

        public static void LogPurchase(decimal logPurchase, string currency = null, Dictionary<string, object> parameters = null) =>
            UnityEngine.Debug.Log("FB.LogPurchase: " + logPurchase + " " + currency);

        private class Result : ILoginResult, IGraphResult
        {
            public Result(string error)
            {
                Error = error;
            }

            public string Error { get; }
            public IDictionary<string, object> ResultDictionary { get; } = new Dictionary<string, object>();
            public AccessToken AccessToken => null;
            public UnityEngine.Texture2D Texture => null;
        }
    }
}
