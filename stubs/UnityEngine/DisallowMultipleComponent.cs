// Stand-in for UnityEngine.DisallowMultipleComponentAttribute: one such component an object; nothing reads it here.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class DisallowMultipleComponentAttribute : Attribute
    {
    }
}
