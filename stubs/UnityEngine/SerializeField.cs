// Stand-in for UnityEngine.SerializeFieldAttribute: a field is saved with its object although it is not public; nothing reads it here.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true)]
    public sealed class SerializeFieldAttribute : Attribute
    {
    }
}
