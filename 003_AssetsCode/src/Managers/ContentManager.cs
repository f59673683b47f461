using System;
using System.IO;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Managers.InAppPurchase.Enums;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Builds the game's content (LiveContent) from the content model the server sends after
    /// login, and keeps the last one on the device with its hash, so that a login whose hash
    /// matches reads it from there instead of downloading it again.
    /// </summary>
    public class ContentManager : AbstractGameManager
    {
        private const string CONTENT_HASH_KEY = "content.hash";
        private const string CONTENT_FILE_NAME = "content.bytes";

        /// <summary>
        /// Raised once the content model is set up.
        /// </summary>
        public event Action contentModelAvailable;

        private static string ContentFilePath
        {
            get { return Path.Combine(Application.persistentDataPath, CONTENT_FILE_NAME); }
        }

        /// <summary>
        /// The hash of the content kept on the device; empty when none is kept.
        /// </summary>
        public static string GetCachedContentHash()
        {
            return File.Exists(ContentFilePath) ? PlayerPrefs.GetString(CONTENT_HASH_KEY, "") : "";
        }

        /// <summary>
        /// Sets up the content from the serialized model the server sent, or from the kept copy
        /// when data is null. New data is kept with the server's hash.
        /// </summary>
        public void SetupWithContentReply(byte[] data, string hash)
        {
            if (data == null)
            {
                data = File.ReadAllBytes(ContentFilePath);
            }
            else
            {
                File.WriteAllBytes(ContentFilePath, data);
                PlayerPrefs.SetString(CONTENT_HASH_KEY, hash);
                PlayerPrefs.Save();
            }

            SetupWithContentData(data);
        }

        /// <summary>
        /// Sets up the content from a serialized content model.
        /// </summary>
        public void SetupWithContentData(byte[] data)
        {
            var gameModel = ProtoUtils.DecodeMessage<GameModelProto>(data);
            Debug.Log("[Content] Content model decoded, bytes count: " + data.Length);
            new ContentModel(gameModel, Game.PaymentManager.Store.ToStoreEnumProto(), Game.PaymentManager, Game.RewardedAdsManager);

            if (contentModelAvailable != null)
            {
                contentModelAvailable();
            }
        }
    }
}
