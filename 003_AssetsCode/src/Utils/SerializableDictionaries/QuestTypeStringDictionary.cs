/*
 * Closes SerializableDictionary on QuestType keys and string values for serialized fields.
 */
using System;
using Assets.Code.Enums;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class QuestTypeStringDictionary : SerializableDictionary<QuestType, string>
    {
    }
}
