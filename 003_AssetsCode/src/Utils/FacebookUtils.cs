using System;
using UnityEngine;

namespace Assets.Code.Utils
{
    public static class FacebookUtils
    {
        /// <summary>
        /// Loads the Facebook profile picture of the user through the game's FacebookManager and
        /// hands it over with the user id, so a caller can tell whether it still wants it.
        /// </summary>
        public static void GetAvatar(string facebookUserId, Action<string, Sprite> onAvatarLoaded)
        {
            Game.Instance.FacebookManager.GetAvatar(facebookUserId, onAvatarLoaded);
        }
    }
}
