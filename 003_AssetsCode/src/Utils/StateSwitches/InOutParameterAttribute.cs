using System;

namespace Assets.Code.Utils.StateSwitches
{
    /// <summary>
    /// Marks a parameter array of StateParameters with the parameter type its entries are edited
    /// as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class InOutParameterAttribute : Attribute
    {
        public InOutParameterAttribute(Type parameterType)
        {
            ParameterType = parameterType;
        }

        public Type ParameterType { get; private set; }
    }
}
