// Stand-in for UnityEngine.HideInInspectorAttribute: hides a field in the editor; nothing reads it here.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, Inherited = true)]
    public sealed class HideInInspectorAttribute : Attribute
    {
    }
}
