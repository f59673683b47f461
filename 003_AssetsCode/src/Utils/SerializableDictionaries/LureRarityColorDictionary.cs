/*
 * Closes SerializableDictionary on LureRarity keys and Color values for serialized fields.
 */
using System;
using Assets.Code.Enums;
using UnityEngine;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class LureRarityColorDictionary : SerializableDictionary<LureRarity, Color>
    {
    }
}
