using System;
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    /// <summary>
    /// A serialized link to a button in the window, set in the editor and read with Get.
    /// </summary>
    [Serializable]
    public class ButtonElementReference
    {
        [SerializeField]
        private Button element;

        public Button Get()
        {
            return element;
        }
    }
}
