/*
 * Wraps the Facebook SDK for the game: it initializes the SDK, logs the player in, loads friend
 * ids and avatars, and reports the linked account to the game server. Awake starts the SDK, and
 * OnInitialized captures the current access token. UserId reads that token, and each connect or
 * disconnect request sends it to the server. SDK callbacks return early once the component's game
 * object is destroyed. Avatars are cached per user id, and overlapping requests for the same user
 * share one API call.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Utils.Logging;
using Facebook.Unity;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class FacebookManager : AbstractRequestGameManager
    {
        private const string TAG = "FacebookManager";

        /// <summary>
        /// Fired once after the SDK initializes. Subscribers are cleared before the call, so the
        /// same init does not notify them again.
        /// </summary>
        public event Action initialized;

        /// <summary>
        /// Finished avatars by user id, returned directly on later requests.
        /// </summary>
        private Dictionary<string, Sprite> avatarTextures = new Dictionary<string, Sprite>();
        /// <summary>
        /// Callbacks waiting on an avatar request in flight, by user id. A key being present means
        /// a request for that user is already running.
        /// </summary>
        private Dictionary<string, List<Action<string, Sprite>>> pending = new Dictionary<string, List<Action<string, Sprite>>>();

        private AccessToken accessToken;

        /// <summary>
        /// Asks for the ids of the player's friends and passes the id strings from the reply's data
        /// array to the callback. On an error the callback is not called.
        /// </summary>
        public void GetFriends(Action<IEnumerable<string>> getFriendsCallback)
        {
            FB.API("me/friends?fields=id", HttpMethod.GET, result =>
            {
                // In Unity a destroyed object compares equal to null, so the reply is dropped once
                // the component is gone.
                if (gameObject == null)
                    return;
                if (CheckResult("GetFriends", result))
                {
                    var idList = ((result.ResultDictionary["data"] as List<object>)
                        .ConvertAll(friend => (friend as Dictionary<string, object>)["id"] as string));
                    getFriendsCallback(idList);
                }
            });
        }

        public void GetMyAvatar(Action<string, Sprite> onGetAvatarCallback)
        {
            GetAvatar("me", onGetAvatarCallback);
        }

        /// <summary>
        /// A cached avatar is returned at once. Otherwise the first caller starts a 128 by 128
        /// picture request, and later callers for the same user join its callback list.
        /// </summary>
        public void GetAvatar(string userId, Action<string, Sprite> onGetAvatarCallback)
        {
            if (avatarTextures.ContainsKey(userId))
            {
                onGetAvatarCallback(userId, avatarTextures[userId]);
                return;
            }
            if (pending.ContainsKey(userId))
            {
                pending[userId].Add(onGetAvatarCallback);
                return;
            }
            var callbacks = new List<Action<string, Sprite>>();
            callbacks.Add(onGetAvatarCallback);
            pending.Add(userId, callbacks);
            FB.API(userId + "/picture?type=square&height=128&width=128", HttpMethod.GET, result =>
            {
                if (gameObject == null)
                    return;
                if (CheckResult("GetAvatar", result))
                {
                    // Only textures at least 127 pixels on both sides become sprites. On an error
                    // or a smaller texture no waiting callback runs, and the pending entry is
                    // removed either way, so a later call starts a fresh request.
                    if (result.Texture != null && result.Texture.width >= 127 && result.Texture.height >= 127)
                    {
                        var avatar = Sprite.Create(result.Texture,
                                                    new Rect(0, 0, result.Texture.width, result.Texture.height),
                                                    new Vector2(0.5f, 0.5f));
                        avatarTextures[userId] = avatar;
                        foreach (var callback in pending[userId])
                        {
                            callback(userId, avatar);
                        }
                    }
                }
                pending.Remove(userId);
            });
        }

        /// <summary>
        /// When already logged in, this goes straight to the server request. Otherwise it logs in
        /// with profile and friends read permissions, stores the new token, then sends. A failed
        /// login calls onFail.
        /// </summary>
        public void ConnectWithFacebook(Action onOk, Action onFail)
        {
            if (FB.IsLoggedIn)
            {
                SendConnectWithFacebookRequest(onOk, onFail);
            }
            else
            {
                FB.LogInWithReadPermissions(
                    new List<string> { "public_profile", "user_friends" },
                    delegate (ILoginResult result) {
                        if (gameObject == null)
                            return;
                        if (CheckResult("Login", result) && FB.IsLoggedIn)
                        {
                            accessToken = result.AccessToken;
                            SendConnectWithFacebookRequest(onOk, onFail);
                        }
                        else
                        {
                            onFail();
                        }
                    });
            }
        }

        /// <summary>
        /// Sends the same connect request after logout. With the token cleared, the request carries
        /// whatever UserId returns without a token.
        /// </summary>
        public void DisconnectFromFacebook(Action onOk, Action onFail)
        {
            if (FB.IsLoggedIn)
            {
                FB.LogOut();
                accessToken = null;
            }
            SendConnectWithFacebookRequest(onOk, onFail);
        }

        public string UserId
        {
            get
            {
                if (accessToken == null)
                    return "";
                return accessToken.UserId;
            }
        }

        public bool IsLoggedIn
        {
            get { return FB.IsLoggedIn; }
        }

        void Awake()
        {
            if (!FB.IsInitialized)
                FB.Init(
                    Config.FacebookAppId,
                    null,
                    true,
                    true,
                    true,
                    false,
                    true,
                    null,
                    "en_US",
                    null,
                    OnInitialized);
            else
                OnInitialized();
        }

        /// <summary>
        /// On failure only an error is logged, and the initialized subscribers are kept.
        /// </summary>
        private void OnInitialized()
        {
            if (FB.IsInitialized)
            {
                accessToken = AccessToken.CurrentAccessToken;
                if (initialized != null)
                {
                    var callback = initialized;
                    initialized = null;
                    callback();
                }
            }
            else
            {
                Log.Error(gameObject, TAG, "Facebook initialization error");
            }
        }

        /// <summary>
        /// A non-empty error string fails the check and is logged at info level with the operation
        /// name.
        /// </summary>
        private bool CheckResult(string operation, IResult result)
        {
            if (gameObject == null)
                return true;
            if (!String.IsNullOrEmpty(result.Error))
            {
                Log.Info(gameObject, TAG, operation + " error: " + result.Error);
                return false;
            }
            return true;
        }

        private void SendConnectWithFacebookRequest(Action onOk, Action onFail)
        {
            SendGeneralRequest<ConnectWithFacebookRequest, ConnectWithFacebookReply>(new ConnectWithFacebookRequest { facebookUserId = UserId }, OnConnectWithFacebookReply, onOk, onFail);
        }

        private void OnConnectWithFacebookReply(ConnectWithFacebookReply reply)
        {
            OnGeneralReply<ConnectWithFacebookReply>(reply.result);
        }
    }
}
