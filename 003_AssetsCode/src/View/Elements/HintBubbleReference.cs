using System;
using Assets.Code.View.Elements.Mainscreen;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    /// <summary>
    /// A serialized link to the hint bubble to show in the window, set in the editor and read with Get.
    /// </summary>
    [Serializable]
    public class HintBubbleReference
    {
        [SerializeField]
        private HintBubbleElement element;

        public HintBubbleElement Get()
        {
            return element;
        }
    }
}
