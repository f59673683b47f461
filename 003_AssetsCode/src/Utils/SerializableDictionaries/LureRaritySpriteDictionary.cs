/*
 * Closes SerializableDictionary on LureRarity keys and Sprite values for serialized fields.
 */
using System;
using Assets.Code.Enums;
using UnityEngine;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class LureRaritySpriteDictionary : SerializableDictionary<LureRarity, Sprite>
    {
    }
}
