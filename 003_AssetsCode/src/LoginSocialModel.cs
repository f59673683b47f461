/*
 * Observable model holding whether the player is logged in and the player's name, both changed
 * through UpdateValue.
 */
using Assets.Code.Model;

public class LoginSocialModel : BaseUpdatableModel {
    private bool isLogged;

    /// <summary>
    /// Starts empty rather than null.
    /// </summary>
    private string playerName = "";
    public bool IsLogged {
        get => isLogged;
        set => UpdateValue(ref isLogged, value);
    }

    public string PlayerName {
        get => playerName;
        set => UpdateValue(ref playerName, value);
    }
}
