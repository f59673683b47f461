/*
 * Account controller backed by Google Play Games. AuthenticateSocial starts sign-in through the
 * platform, and the sign-in callback records whether the player cancelled; on success it sends the
 * player id and server auth code to the game server as a resolve request. Logout signs out of the
 * platform, then after a one-second timer reports success to the account manager and to the
 * caller.
 */
using System;
using Assets.Code;
using Assets.Code.Model.Proto;
using Dallato;
using GooglePlayGames;
using UnityEngine;
using Timer = Assets.Code.Utils.Timer;

public class GoogleAccountController : AccountController {
    public GoogleAccountController(Game game) : base(game) {
    }

    public override bool Authenticated => PlayGamesPlatform.Instance.IsAuthenticated();

    public override void AuthenticateSocial(bool silent, bool force) {
        // A forced sign-in runs the full logout first, so authentication starts only after the
        // one-second logout delay has passed.
        if (force) {
            Logout(success => {
                PlayGamesPlatform.Instance.Authenticate(OnSocialAuthenticated, silent);
            });
        } else {
            PlayGamesPlatform.Instance.Authenticate(OnSocialAuthenticated, silent);
        }
    }

    public override void Logout(Action<bool> onFinish) {
        Game.WindowManager.ShowThrobber(true);
        PlayGamesPlatform.Instance.SignOut();
        // The throbber stays up for one second, and the timer callback, not SignOut, notifies the
        // account manager and the caller, always with true.
        Timer.AddTask(() => {
            Game.AccountManager.OnLogoutSuccess();
            Game.WindowManager.HideThrobber();
            onFinish.Invoke(true);
        }, 1f, false);
    }

    public override void OnSocialAuthenticated(bool success) {
        // The body runs through InvokeOnMainThread, so the preference change and the server
        // request happen on the main thread.
        DelegateHelper.InvokeOnMainThread(() => {
            Debug.Log("OnSocialAuthenticated: " + success);
            Game.PlayerPreferencesManager.Preferences.CancelledSocialLogin = !success;
            if (success) {
                var gpgsId = PlayGamesPlatform.Instance.GetUserId();
                Debug.Log($"gpgsId: {gpgsId}");
                var authCode = PlayGamesPlatform.Instance.GetServerAuthCode();
                Debug.Log($"authCode received: {authCode != null}");
                // Without an auth code no resolve request is sent, and only the preference update
                // takes effect.
                if (authCode != null) {
                    Game.ConnectionManager.SendData(new GooglePlayServicesIdResolveRequest {
                        authCode = authCode,
                        gpgsId = gpgsId
                    });
                }
            }
        });
    }
}
