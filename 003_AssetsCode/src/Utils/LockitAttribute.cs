using System;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Marks a string parameter or field that holds a lockit id rather than display text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property)]
    public class LockitAttribute : Attribute
    {
    }
}
