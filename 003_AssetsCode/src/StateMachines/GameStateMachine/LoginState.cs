/*
 * Logs the player in and loads localized text and game content before play starts. On resume it
 * waits for app link data, then sends a login request with the auth id, device details, language,
 * and cached content and lockit hashes. The reply starts two loads, lockits and content, one after
 * the other. Each load uses local data or fetches over HTTP, retrying on error. A semaphore
 * counting two runs the completion when both loads have finished; it applies the login to the
 * player manager and moves on to WaitForAssetsState. Downloaded lockits are deltas applied to
 * local data and cached in PlayerPrefs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.Code.Managers;
using Assets.Code.Managers.Analytics;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.StaticDebug;
using Assets.Code.Utils;
using UnityEngine;
using UnityEngine.Networking;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class LoginState : GameState
    {
        protected override void OnResumeState()
        {
            base.OnResumeState();
            // The login is sent only from this callback, so the request always includes the app
            // link data.
            Game.AnalyticsManager.GetAppLinkData(OnAppLinkDataAvailable);
        }

        private void OnAppLinkDataAvailable(IEnumerable<AppLinkDataModel> appLinkDatas)
        {
            string fbAccessToken = null;
            Game.AnalyticsManager.LogStartingEvent(StartingEvent.AppLinkAvailable);
            var loginRequest = new LoginRequest
                {
                    authId = Game.ConfigManager.ForcedAuth ?? Game.NativeManager.GetAuthId(),
                    deviceInfo = new DeviceInfo
                        {
                            modelId = SystemInfo.deviceModel,
                            graphicsMemorySize = Game.QualityManager.GraphicsMemorySize,
                            graphicsShaderLevel = Game.QualityManager.GraphicsShaderLevel,
                            processorCount = Game.QualityManager.ProcessorCount,
                            processorFrequency = Game.QualityManager.ProcessorFrequency,
                            systemMemorySize = Game.QualityManager.SystemMemorySize,
                            screenWidth = Game.QualityManager.ScreenWidth,
                            screenHeight = Game.QualityManager.ScreenHeight,
                        },
                    osVersion = SystemInfo.operatingSystem,
                    facebookUserId = Game.FacebookManager.UserId,
                    osType = Game.NativeManager.OperatingSystemType,
                    language = Game.LockitManager.GetLanguage(),
                    modelHash = ContentManager.GetCachedContentHash(),
                    fbAccessToken = fbAccessToken,
                    platform = Game.NativeManager.Platform,
                    requestLockits = false,
                    lockitHash = Game.LockitManager.GetLanguageHash(Game.LockitManager.GetLanguage()),
                    defaultLockitHash = ""
                };

            // Only initialized app link entries are copied into the request; the rest are dropped.
            loginRequest.appLinkData.AddRange(appLinkDatas.Where(appLinkData => appLinkData.IsInitialized).Select(appLinkData =>
                (new AppLinkData
                    {
                        url = appLinkData.Url,
                        targetUrl = appLinkData.TargetUrl,
                        referral = appLinkData.Referral,
                    })));
            
            Game.ConnectionManager.SendDataAndRegister<LoginRequest, LoginReply>(loginRequest, OnLoginReply);
        }

        private void OnLoginReply(LoginReply reply)
        {
            StaticDebugCollector.NotifyLogin(reply.playerId);

            // Starts at two; each load's finish callback decreases it, and the OnRelease action
            // runs once both loads have called in, whichever finishes first.
            var sem = new Semaphore(2);
            Profiler.OnActionStarted("LOCKIT_LOAD");
            LoadLockits(reply, () =>
                {
                    Profiler.OnActionFinished("LOCKIT_LOAD");
                    sem.Decreament();
                });

            Profiler.OnActionStarted("CONTENT_LOAD");
            LoadContent(reply, () =>
            {
                Profiler.OnActionFinished("CONTENT_LOAD");
                sem.Decreament();
            });

            sem.OnRelease(true, () =>
                {
                    Game.AnalyticsManager.LogStartingEvent(StartingEvent.LoginFinished);
                    // The player manager receives the login reply only after both lockits and
                    // content are ready, and before the state changes.
                    Game.PlayerManager.OnLoginReply(reply);
                    Game.PlayerManager.ApplyLoginReply();

                    ChangeStateAndRemoveMeFromHistory<WaitForAssetsState>();

                    // Sent after the state change. Its reply handler logs each listed event name
                    // as a simple analytics event.
                    Game.Instance.ConnectionManager.SendDataAndRegister<RequestAppsflyerEvents, AppsflyerEvents>(new RequestAppsflyerEvents(), OnApplsflyerEvents);
                });
        }

        private static void OnApplsflyerEvents(AppsflyerEvents msg)
        {
            foreach (var eventName in msg.events)
            {
                Game.Instance.AnalyticsManager.LogSimpleEvent(eventName);
            }
        }

        private void LoadContent(LoginReply loginReply, Action onFinish)
        {
            Debug.Log("Loading content, client hash: " + ContentManager.GetCachedContentHash() + ", server hash: " + loginReply.modelMD5);
            // Local content is used only when the server's model hash equals the cached hash and
            // the reply has no patches. In that case SetupWithContentReply gets null data and
            // onFinish runs before this method returns.
            if (loginReply.modelMD5 == ContentManager.GetCachedContentHash() && loginReply.absinthePatches.Count == 0)
            {
                Debug.Log("Content is up to date, read local");
                Game.ContentManager.SetupWithContentReply(null, loginReply.modelMD5);
                onFinish.Invoke();
            }
            else
            {
                StartCoroutine(SendContentHttpRequest(loginReply, onFinish));
            }
        }

        private IEnumerator SendContentHttpRequest(LoginReply loginReply, Action onFinish)
        {
            Debug.Log("[Content] Loading content via http");
            var url = new Uri(new Uri(Game.ConfigManager.HttpAddress), "model/content");
            string patches = "";
            // Each patch is base64-encoded from UTF-8, and a semicolon is placed only between
            // entries. For example, patches "ab" and "c" become "YWI=;Yw==", and an empty list
            // gives an empty string.
            for (int i = 0; i < loginReply.absinthePatches.Count; i++)
            {
                patches += Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(loginReply.absinthePatches[i]));
                if (i < loginReply.absinthePatches.Count - 1)
                {
                    patches += ";";
                }
            }

            Debug.Log("[Content] url = " + url);
            var form = new WWWForm();
            form.AddField("client_hash", ContentManager.GetCachedContentHash());
            form.AddField("server_hash", loginReply.modelMD5);
            form.AddField("absinthe_patches", patches);

            Profiler.OnActionStarted("CONTENT_HTTP");
            using (var www = UnityWebRequest.Post(url, form))
            {
                yield return www.SendWebRequest();
                Profiler.OnActionFinished("CONTENT_HTTP");

                // Network and HTTP errors are handled the same way: a new coroutine with the same
                // arguments starts at once, with no delay, and this one ends.
                if (www.isNetworkError || www.isHttpError)
                {
                    // Logged and requested again, so onFinish runs once a load succeeds.
                    Debug.LogError("[Content] Error during load content " + www.error + ", " + www.responseCode);
                    StartCoroutine(SendContentHttpRequest(loginReply, onFinish));
                    yield break;
                }

                var data = www.downloadHandler.data;
                Debug.Log("[Content] Content data received, bytes count: " + data.Length);
                // The response bytes are stored with the model hash from the login reply, not a
                // hash computed from the downloaded data.
                Game.ContentManager.SetupWithContentReply(www.downloadHandler.data, loginReply.modelMD5);
                onFinish.Invoke();
            }
        }

        private void LoadLockits(LoginReply loginReply, Action onFinish)
        {
            // The HTTP path is taken only when the reply has no lockits and the server supports
            // HTTP lockits. Otherwise the lockits in the reply are applied directly, even when
            // that list is empty.
            if (loginReply.lockits.Count == 0 && loginReply.isHttpLockitSupported)
            {
                // The cache is keyed per language: the server hash is stored under
                // lockit.hash.<language> and the hex-encoded data under lockit.data.<language>.
                var cachedHash = PlayerPrefs.GetString("lockit.hash." + loginReply.supportedLanguage, "");

                // A cache hit needs the stored hash to equal the server's lockit hash exactly; the
                // cached bytes are then hex-decoded and parsed as a LockitLanguage.
                if (AllowCacheLockit && cachedHash == loginReply.lockitHash)
                {
                    var cachedLockit = HexUtils.DecodeHex(PlayerPrefs.GetString("lockit.data." + loginReply.supportedLanguage, ""));
                    Debug.Log("[Lockit] Getting lockit from cache");
                    var x = ProtoUtils.DecodeMessage<LockitLanguage>(cachedLockit);
                    Game.LockitManager.SetupWithLockitReply(x.sentences);
                    onFinish.Invoke();
                    return;
                }

                // Without client lockit support the local data stays an empty array, so the hash
                // compared below covers zero bytes and any download is decoded against empty data.
                var data = new byte[0];
                if (loginReply.isClientLockitSupported)
                {
                    data = Game.LockitManager.GetLanguageData(loginReply.supportedLanguage);
                }

                var hash = Game.LockitManager.ComputeHash(data);
                // A match means the bundled language data already equals the server's version. It
                // is parsed as it is, with no download and no cache write.
                if (hash == loginReply.lockitHash)
                {
                    Debug.Log("[Lockit] lockit.bytes is up to date with server");
                    var x = ProtoUtils.DecodeMessage<LockitLanguage>(data);
                    Game.LockitManager.SetupWithLockitReply(x.sentences);
                    onFinish.Invoke();
                    return;
                }

                // The client hash sent is that of the local data, which is also the base the
                // downloaded delta is decoded against.
                StartCoroutine(SendLockitHttpRequest(loginReply, hash, data, onFinish));
            }
            else
            {
                Game.LockitManager.SetupWithLockitReply(loginReply.lockits);
                onFinish.Invoke();
            }
        }

        private IEnumerator SendLockitHttpRequest(LoginReply loginReply, string clientHash, byte[] lockitData, Action onFinish)
        {
            Debug.Log("[Lockit] Loading lockit via http");
            var url = new Uri(new Uri(Game.ConfigManager.HttpAddress), "model/lockit");
            var languageId = loginReply.supportedLanguage;
            // The server hash comes from the login reply, not from the HTTP response, and is
            // stored as the cache hash after a successful download.
            var serverHash = loginReply.lockitHash;

            Debug.Log("[Lockit] URL: " + url);
            var form = new WWWForm();
            form.AddField("languageId", languageId);
            form.AddField("clientHash", clientHash);

            Profiler.OnActionStarted("LOCKIT_HTTP");
            using (var request = UnityWebRequest.Post(url, form))
            {
                yield return request.SendWebRequest();
                Profiler.OnActionFinished("LOCKIT_HTTP");

                if (request.isNetworkError || request.isHttpError)
                {
                    // As with content, the error is logged and the request sent again.
                    Debug.LogError("Can not load translations: " + request.error + ", " + request.responseCode);
                    StartCoroutine(SendLockitHttpRequest(loginReply, clientHash, lockitData, onFinish));
                    yield break;
                }


                var codedData = request.downloadHandler.data;

                var ms = new MemoryStream();
                Profiler.OnActionStarted("LOCKIT_PATCH");
                // The response is a VCDIFF delta; decoding it against the local lockit data
                // rebuilds the full language data in memory.
                VCDiffDecoder.Decode(lockitData, codedData, ms);
                var data = ms.ToArray();
                Profiler.OnActionFinished("LOCKIT_PATCH");

                Debug.Log("[Lockit] HTTP Response, bytes count: " + codedData.Length);
                // The cache is written before the message is parsed, so a later login with the
                // same server hash reads these bytes from PlayerPrefs instead of downloading.
                if (AllowCacheLockit)
                {
                    PlayerPrefs.SetString("lockit.hash." + languageId, serverHash);
                    PlayerPrefs.SetString("lockit.data." + languageId, HexUtils.EncodeHex(data));
                    PlayerPrefs.Save();
                }

                Profiler.OnActionStarted("LOCKIT_DECODE");
                var x = ProtoUtils.DecodeMessage<LockitLanguage>(data);
                Profiler.OnActionFinished("LOCKIT_DECODE");
                Game.LockitManager.SetupWithLockitReply(x.sentences);
                onFinish.Invoke();
            }
        }

        /// <summary>
        /// Controls both reading and writing of the PlayerPrefs lockit cache; here it always
        /// returns true.
        /// </summary>
        private static bool AllowCacheLockit
        {
            get { return true; }
        }
    }
}
