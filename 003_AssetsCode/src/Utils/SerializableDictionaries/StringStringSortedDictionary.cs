/*
 * Closes SerializableDictionary on string keys and string values for serialized fields.
 */
using System;

namespace Assets.Code.Utils.SerializableDictionaries
{
    [Serializable]
    public class StringStringSortedDictionary : SerializableDictionary<string, string>
    {
    }
}
