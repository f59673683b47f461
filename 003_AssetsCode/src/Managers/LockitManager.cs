using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using LockitProto = Assets.Code.Model.Proto.Lockit;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The translations of the player's language: which language that is, the bundled and cached
    /// translation data the login compares with the server by hash, and the sentences in use.
    /// </summary>
    public class LockitManager : AbstractGameManager
    {
        private const string HASH_KEY_PREFIX = "lockit.hash.";
        private const string DEFAULT_LANGUAGE = "en";
        private const string BUNDLED_LOCKIT_PATH = "lockit/";

        /// <summary>
        /// Raised each time the sentences are set up.
        /// </summary>
        public event Action lockitLoadedEvent;

        public bool IsLoaded { get; private set; }

        /// <summary>
        /// The language chosen before, else the device's language, else English.
        /// </summary>
        public string GetLanguage()
        {
            return Game.PlayerPreferencesManager.Language ?? SystemLanguageCode();
        }

        private static string SystemLanguageCode()
        {
            var culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                .FirstOrDefault(c => c.EnglishName == Application.systemLanguage.ToString());
            return culture != null && culture.TwoLetterISOLanguageName.Length == 2 ? culture.TwoLetterISOLanguageName : DEFAULT_LANGUAGE;
        }

        /// <summary>
        /// The hash of the translations kept for the language (cached from the server, else the
        /// bundled ones).
        /// </summary>
        public string GetLanguageHash(string language)
        {
            string hash = PlayerPrefs.GetString(HASH_KEY_PREFIX + language, "");
            return hash != "" ? hash : ComputeHash(GetLanguageData(language));
        }

        public string GetDefaultLanguageHash()
        {
            return GetLanguageHash(DEFAULT_LANGUAGE);
        }

        /// <summary>
        /// The translations bundled with the game for the language (a serialized LockitLanguage);
        /// empty when none are bundled.
        /// </summary>
        public byte[] GetLanguageData(string language)
        {
            var asset = Resources.Load<TextAsset>(BUNDLED_LOCKIT_PATH + language);
            return asset != null ? asset.bytes : new byte[0];
        }

        /// <summary>
        /// Lower-case hex MD5 of the data.
        /// </summary>
        public string ComputeHash(byte[] data)
        {
            using (var md5 = MD5.Create())
            {
                var builder = new StringBuilder();
                foreach (var b in md5.ComputeHash(data))
                {
                    builder.Append(b.ToString("x2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Replaces the sentences in use in the texts the views read (Utils.Lockit); a later
        /// sentence with the same id wins.
        /// </summary>
        public void SetupWithLockitReply(IEnumerable<LockitProto> lockits)
        {
            Utils.Lockit.Setup(GetLanguage(), lockits);
            IsLoaded = true;

            if (lockitLoadedEvent != null)
            {
                lockitLoadedEvent();
            }
        }
    }
}
