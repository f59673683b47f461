/*
 * Closes SerializableDictionary on LockItemType keys and GameObject values for serialized fields.
 */
using System;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class LockTypeGameObjectDictionary : SerializableDictionary<LockItemType, GameObject>
    {
    }
}
