using System;
using System.Collections.Generic;

namespace Assets.Code.Utils
{
    /// <summary>
    /// A dictionary that can be kept in a serialized field; subclasses close the key and value
    /// types so the inspector can show them.
    /// </summary>
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
