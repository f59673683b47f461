// Stand-in for GooglePlayGames.PlayGamesPlatform (Google Play Games plugin): sign-in is not
// available, so every authentication answers failure and nobody is signed in.
using System;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        public void Authenticate(Action<bool> callback, bool silent) => callback?.Invoke(false);

        public bool IsAuthenticated() => false;

        public string GetUserId() => null;

        public string GetServerAuthCode() => null;

        public void SignOut()
        {
        }
    }
}
