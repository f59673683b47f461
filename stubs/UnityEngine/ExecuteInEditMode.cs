// Stand-in for UnityEngine.ExecuteInEditModeAttribute: runs a script in the editor; nothing reads it here.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ExecuteInEditModeAttribute : Attribute
    {
    }
}
