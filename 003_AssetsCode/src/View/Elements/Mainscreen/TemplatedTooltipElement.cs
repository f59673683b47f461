/*
 * Typed tooltip base whose Model property returns the first stored model of type T, or default(T)
 * when none is stored.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class TemplatedTooltipElement<T> : TooltipElement
    {
        protected T Model
        {
            get
            {
                return GetModelWithDefaultValue<T>(default(T));
            }
        }
    }
}
