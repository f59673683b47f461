using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Key of each known type, filled by the static constructor; the same keys select the cases
    /// of Serialize and Deserialize.
    /// </summary>
    internal static readonly Dictionary<Type, int> knownTypes;

    protected override int GetKeyImpl(Type key)
    {
        int index;
        return knownTypes.TryGetValue(key, out index) ? index : -1;
    }
}
