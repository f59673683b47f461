using System;
using UnityEngine;

namespace Assets.Code.Gui
{
    /// <summary>
    /// One entry of DynamicRadioButtons: its data, the page object shown while it is selected,
    /// its button's text id, a callback to set up its button, and whether it is a link that opens
    /// something else instead of being selected.
    /// </summary>
    [Serializable]
    public class DynamicRadioButtonDefinition<T>
    {
        public T data;
        public GameObject gameObject;
        public string text;
        public Action<GameObject, object> onSetup;
        public bool isExternalLink;
    }
}
