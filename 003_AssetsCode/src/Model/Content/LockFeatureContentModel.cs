/*
 * Describes a locked feature and the player level that unlocks it. It is built either from a
 * content message or from a bare level and hint.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model.Content
{
    public class LockFeatureContentModel
    {
        public LockFeatureType Type { get; private set; }
        public int UnlockLevel { get; private set; }
        public string Hint { get; private set; }
        public String Id { get; private set; }


        public LockFeatureContentModel(LockFeatureProto msg)
        {
            Type = GetType(msg.id);
            UnlockLevel = msg.unlockLevel.level;
            Hint = msg.hint;
            Id = msg.id;
        }

        /// <summary>
        /// A custom lock gets type CUSTOM and an id made from its level; for example, level 7 gives
        /// "unlock7".
        /// </summary>
        public LockFeatureContentModel(int unlockLevel, String hint)
        {
            Type = LockFeatureType.CUSTOM;
            UnlockLevel = unlockLevel;
            Hint = hint;
            Id = "unlock" + unlockLevel;
        }

        /// <summary>
        /// Parses the upper-cased id as a LockFeatureType member name. Enum.Parse throws if no
        /// member matches, so every message id must name one.
        /// </summary>
        private static LockFeatureType GetType(string id)
        {
            return (LockFeatureType)System.Enum.Parse(typeof(LockFeatureType), id.ToUpperInvariant());
        }
    }
}
