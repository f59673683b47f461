/*
 * Finishes login from the server's reply by loading translations and content side by side. Only
 * after both loads report completion does the player manager receive the reply and the machine
 * move on to waiting for assets. A semaphore counted at two joins the loads: each path, whether
 * cached, bundled or fetched over HTTP, calls its onFinish once on success, and a failed HTTP
 * request starts the same coroutine again. Content is read locally when the hash matches and no
 * patches are pending. Translations come from the reply, a PlayerPrefs cache, bundled data or a
 * server diff.
 */
using Assets.Code.Managers;
using Assets.Code.Managers.Analytics;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.StaticDebug;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;

namespace Assets.Code.StateMachines.GameStateMachine {

    public class ProceedWithLoginState : GameState
    {
        public void Setup(LoginReply reply)
        {
            Game.SplashScreenManager.SetActiveProgress(true);
            Game.SplashScreenManager.SetActiveHint(true);
            OnLoginReply(reply);
        }

        private void OnLoginReply(LoginReply reply)
        {
            StaticDebugCollector.NotifyLogin(reply.playerId);

            // One count per load below. Each completion callback calls Decreament once, and the
            // action given to OnRelease holds the steps that must wait for both loads, whichever
            // finishes first.
            Semaphore sem = new Semaphore(2);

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
                // The player manager gets the reply only here, after translations and content are
                // both set up and before the state change.
                Game.PlayerManager.OnLoginReply(reply);
                Game.PlayerManager.ApplyLoginReply();
                this.ChangeStateAndRemoveMeFromHistory<WaitForAssetsState>();
                Game.Instance.ConnectionManager.SendDataAndRegister<RequestAppsflyerEvents, AppsflyerEvents>(new RequestAppsflyerEvents(), OnApplsflyerEvents);
            });
        }

        private void OnApplsflyerEvents(AppsflyerEvents msg)
        {
            // Each event name in the reply is logged as a simple analytics event; an empty list
            // logs nothing.
            foreach (string item in msg.events)
            {
                Game.Instance.AnalyticsManager.LogSimpleEvent(item);
            }
        }

        private void LoadContent(LoginReply loginReply, Action onFinish)
        {
            Debug.Log("Loading content, client hash: " + ContentManager.GetCachedContentHash() + ", server hash: " + loginReply.modelMD5);
            // Both conditions are needed for the local path. A matching hash with any patches
            // still goes to HTTP, which sends them. The local call passes null data, while the
            // HTTP path passes the downloaded bytes.
            if (loginReply.modelMD5 == ContentManager.GetCachedContentHash() && loginReply.absinthePatches.Count == 0)
            {
                Debug.Log("Content is up to date, read local");
                Game.ContentManager.SetupWithContentReply(null, loginReply.modelMD5);
                global::Dallato.DelegateHelper.Invoke(onFinish);
            }
            else
            {
                StartCoroutine(SendContentHttpRequest(loginReply, onFinish));
            }
        }

        private IEnumerator SendContentHttpRequest(LoginReply loginReply, Action onFinish)
        {
            Debug.Log("[Content] Loading content via http");
            // System.Uri resolves the relative path against HttpAddress, so a base ending in
            // "/api/" keeps that segment and one ending in "/api" drops it.
            var uri = new Uri(new Uri(Game.ConfigManager.HttpAddress), "model/content");

            // Each patch is UTF-8 encoded, then Base64 encoded, and the results are joined by ';'
            // with no trailing separator. Base64 output never contains ';', so the list can be
            // split again. Patches "a" and "bc" give "YQ==;YmM=".
            string patchesString = ""; 
            for (int i = 0; i < loginReply.absinthePatches.Count; i++)
            {
                patchesString += Convert.ToBase64String(Encoding.UTF8.GetBytes(loginReply.absinthePatches[i]));
                if (i < loginReply.absinthePatches.Count - 1)
                {
                    patchesString += ';';
                }
            }

            Debug.Log("[Content] url = " + uri);

            WWWForm form = new WWWForm();
            form.AddField("client_hash", ContentManager.GetCachedContentHash());
            form.AddField("server_hash", loginReply.modelMD5);
            form.AddField("absinthe_patches",patchesString);

            Profiler.OnActionStarted("CONTENT_HTTP");
            // The using block disposes this request once the response is handled, including on the
            // error path, where the new coroutine creates its own request.
            using (var www = UnityWebRequest.Post(uri, form))
            {
                yield return www.SendWebRequest();

                Profiler.OnActionFinished("CONTENT_HTTP");
                if (www.isNetworkError || www.isHttpError)
                {
                    // Logged and requested again, so onFinish runs once a load succeeds and the
                    // semaphore is released.
                    Debug.LogError("[Content] Error during load conntent " + www.error + ", " + www.responseCode);
                    StartCoroutine(SendContentHttpRequest(loginReply, onFinish));
                }
                else
                {
                    byte[] data = www.downloadHandler.data;
                    Debug.Log("[Content] Content data received, bytes count: " + data.Length);
                    Game.ContentManager.SetupWithContentReply(www.downloadHandler.data, loginReply.modelMD5);
                    global::Dallato.DelegateHelper.Invoke(onFinish);
                }
            }
        }

        private void LoadLockits(LoginReply loginReply, Action onFinish)
        {
            // The reply's own lockits are used unless it carries none and HTTP lockits are
            // supported. In that case the cache, then the bundled data, then a server diff are
            // tried in turn.
            if (loginReply.lockits.Count == 0 && loginReply.isHttpLockitSupported)
            {
                // Cache entries are kept per language: for supportedLanguage "en" the hash is
                // under "lockit.hash.en" and the hex data under "lockit.data.en".
                string versionHash = PlayerPrefs.GetString("lockit.hash." + loginReply.supportedLanguage, "");
                LockitLanguage lockitLanguage;
                if (AllowCacheLockit && versionHash == loginReply.lockitHash)
                {
                    string lockitData = PlayerPrefs.GetString("lockit.data." + loginReply.supportedLanguage, "");
                    var bytes = HexUtils.DecodeHex(lockitData);
                    Debug.Log("[Lockit] Getting lockit from cache");
                    lockitLanguage = ProtoUtils.DecodeMessage<LockitLanguage>(bytes);
                    Game.LockitManager.SetupWithLockitReply(lockitLanguage.sentences);

                    global::Dallato.DelegateHelper.Invoke(onFinish);
                }
                else
                {
                    // When bundled data is unsupported this stays empty, so the hash is computed
                    // over zero bytes and any server diff is applied to an empty source.
                    byte[] lockitData = new byte[] { };
                    if (loginReply.isClientLockitSupported)
                    {
                        lockitData = Game.LockitManager.GetLanguageData(loginReply.supportedLanguage);
                    }

                    string clientHash = Game.LockitManager.ComputeHash(lockitData);
                    // On a match the bundled bytes already equal the server version and are
                    // decoded directly. Otherwise clientHash is sent so the response can be
                    // applied as a patch against lockitData.
                    if (clientHash == loginReply.lockitHash)
                    {
                        Debug.Log("[Lockit] lockit.bytes is up to date with server");
                        LockitLanguage language = ProtoUtils.DecodeMessage<LockitLanguage>(lockitData);
                        Game.LockitManager.SetupWithLockitReply(language.sentences);
                        global::Dallato.DelegateHelper.Invoke(onFinish);
                    } else
                    {
                        StartCoroutine(SendLockitHttpRequest(loginReply, clientHash, lockitData, onFinish));
                    }
                }
            }
            else
            {
                Game.LockitManager.SetupWithLockitReply(loginReply.lockits);
                global::Dallato.DelegateHelper.Invoke(onFinish);
            }

        }

        private IEnumerator SendLockitHttpRequest(LoginReply loginReply, string clientHash, byte[] lockitData, Action onFinish)
        {
            Debug.Log("[Lockit] Loading lockit via http");
            var uri = new Uri(new Uri(Game.ConfigManager.HttpAddress), "model/lockit");
            string languageId = loginReply.supportedLanguage;
            string serverHash = loginReply.lockitHash;

            Debug.Log("[Lockit] URL: " + uri);
            WWWForm form = new WWWForm();
            form.AddField("languageId", languageId);
            form.AddField("clientHash", clientHash);

            Profiler.OnActionStarted("LOCKIT_HTTP");
            using (var request = UnityWebRequest.Post(uri, form))
            {
                yield return request.SendWebRequest();

                Profiler.OnActionFinished("LOCKIT_HTTP");
                if (request.isNetworkError || request.isHttpError)
                {
                    // As with content, the error is logged and the request sent again; onFinish
                    // runs once a load succeeds.
                    Debug.LogError("Can not load translations: " + request.error + ", " + request.responseCode);
                    StartCoroutine(SendLockitHttpRequest(loginReply, clientHash, lockitData, onFinish));
                    yield break;
                }

                var patch = request.downloadHandler.data;
                var totalStream = new MemoryStream();

                Profiler.OnActionStarted("LOCKIT_PATCH");
                // The response is a VCDIFF delta applied to exactly the bytes the client hashed,
                // and the rebuilt bytes are what get cached and decoded.
                VCDiffDecoder.Decode(lockitData, patch, totalStream);
                var totalBytes = totalStream.ToArray();
                Profiler.OnActionFinished("LOCKIT_PATCH");

                Debug.Log("[Lockit] HTTP Response, bytes count: " + patch.Length);

                if (AllowCacheLockit)
                {
                    PlayerPrefs.SetString("lockit.hash." + languageId, serverHash);
                    // Stored as hex because PlayerPrefs holds strings. The saved hash is the
                    // server's, so the next login with an unchanged lockitHash takes the cache
                    // path in LoadLockits.
                    PlayerPrefs.SetString("lockit.data." + languageId, HexUtils.EncodeHex(totalBytes));
                    PlayerPrefs.Save();
                }

                Profiler.OnActionStarted("LOCKIT_DECODE");
                LockitLanguage lockitLanguage = ProtoUtils.DecodeMessage<LockitLanguage>(totalBytes);
                Profiler.OnActionFinished("LOCKIT_DECODE");
                Game.LockitManager.SetupWithLockitReply(lockitLanguage.sentences);

                global::Dallato.DelegateHelper.Invoke(onFinish);
            }
        }

        /// <summary>
        /// Fixed at true, so both the cache read in LoadLockits and the cache write after a
        /// download always run.
        /// </summary>
        public bool AllowCacheLockit => true;
    }
}
