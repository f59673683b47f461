/*
 * Closes SerializableDictionary on MinigameModel.FishBadge keys and GameObject values so
 * serialized fields can hold it.
 */
using System;
using Assets.Code.Model.Minigame;
using UnityEngine;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class MinigameModelFishBadgeGameObjectDictionary : SerializableDictionary<MinigameModel.FishBadge, GameObject>
    {
    }
}
