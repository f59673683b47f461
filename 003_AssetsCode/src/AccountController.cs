/*
 * Base for per-platform account handling: subclasses keep the Game given at construction and
 * implement social sign-in, its completion callback, the authenticated flag and logout.
 */
using UnityEngine;
using Assets.Code;
using System;

public abstract class AccountController
{
    public Game Game { get; private set; }

    public AccountController(Game game)
    {
        this.Game = game;
    }

	/// <summary>
	/// Optional lifecycle hooks that do nothing unless overridden.
	/// </summary>
	public virtual void Init() { }
	public virtual void Destroy() { }

    public abstract void AuthenticateSocial(bool silent, bool force);
    public abstract void OnSocialAuthenticated(bool success);
    public abstract bool Authenticated { get; }

    public abstract void Logout(Action<bool> onFinish);
}
