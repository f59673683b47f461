/*
 * Account controller that does nothing: it always reports as authenticated, ignores sign-in calls
 * and finishes logout at once with true.
 */
using System;
using Assets.Code;
using UnityEngine;

public class IOSAccountController : AccountController {
    public IOSAccountController(Game game) : base(game) {
    }

    public override bool Authenticated => true;

    public override void AuthenticateSocial(bool silent, bool force) {
    }

    public override void Logout(Action<bool> onFinish) {
        onFinish.Invoke(true);
    }

    public override void OnSocialAuthenticated(bool success) {
    }
}
