using System;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    /// <summary>
    /// A serialized link to the tooltip to show in the window, set in the editor and read with Get.
    /// </summary>
    [Serializable]
    public class TooltipElementReference
    {
        [SerializeField]
        private TooltipElement element;

        public TooltipElement Get()
        {
            return element;
        }
    }
}
