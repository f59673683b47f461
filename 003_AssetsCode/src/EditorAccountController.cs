/*
 * Fallback account controller: every operation does nothing and Authenticated is always false.
 */
using UnityEngine;

public class EditorAccountController : AccountController
{
    public EditorAccountController(Assets.Code.Game game) : base(game)
	{
	}

    public override void AuthenticateSocial(bool silent, bool force)
    {
    }

    public override bool Authenticated
    {
        get { return false; }
    }

    public override void Logout(System.Action<bool> onFinish)
    {
    }

    public override void OnSocialAuthenticated(bool success)
    {
    }
}
