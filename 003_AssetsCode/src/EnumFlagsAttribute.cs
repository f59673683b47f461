using System;

namespace Assets.Code
{
    /// <summary>
    /// Marks a serialized flags-enum field, so that it is edited as a set of flags rather than
    /// as a single value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumFlagsAttribute : Attribute
    {
    }
}
