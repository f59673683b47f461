/*
 * Account controller backed by ZenvalorManager. Init subscribes to the manager's login and logout
 * events, and Destroy removes the same handlers, so the two calls should be paired. Each login
 * event and each AuthenticateSocial call record whether the player cancelled social login. Logout
 * shows a throbber for one second before it reports success.
 */
using System;
using Assets.Code;
using Assets.Code.Managers;
using Dallato;
using UnityEngine;
using Timer = Assets.Code.Utils.Timer;

public class ZenvalorAccountController : AccountController {
    public ZenvalorAccountController(Game game) : base(game) {
    }

    public override bool Authenticated => Game.ZenvalorManager.State == ZenvalorManager.UserState.LOGGED;

    public override void Init() {
        Game.ZenvalorManager.onLogin += OnSocialAuthenticated;
        Game.ZenvalorManager.onLogout += Game.AccountManager.OnLogoutSuccess;
    }

    public override void Destroy() {
        Game.ZenvalorManager.onLogin -= OnSocialAuthenticated;
        Game.ZenvalorManager.onLogout -= Game.AccountManager.OnLogoutSuccess;
    }

    /// <summary>
    /// The silent and force flags are ignored.
    /// </summary>
    public override void AuthenticateSocial(bool silent, bool force) {
        Game.ZenvalorManager.Login();
        // Reports the login state read right after Login returns; a later onLogin event calls the
        // same handler again.
        OnSocialAuthenticated(Authenticated);
    }

    public override void Logout(Action<bool> onFinish) {
        Game.ZenvalorManager.Logout();
        Game.WindowManager.ShowThrobber(true);
        // After one second the timer notifies the account manager, hides the throbber and calls
        // back with true.
        Timer.AddTask(() => {
            Game.AccountManager.OnLogoutSuccess();
            Game.WindowManager.HideThrobber();
            onFinish.Invoke(true);
        }, 1f, false);
    }

    public override void OnSocialAuthenticated(bool success) {
        // The preference change runs through InvokeOnMainThread, so it happens on the main thread.
        DelegateHelper.InvokeOnMainThread(() => {
            Debug.Log($"ZenvalorAccountController.OnSocialAuthenticated: {success}");
            Game.PlayerPreferencesManager.Preferences.CancelledSocialLogin = !success;
        });
    }
}
