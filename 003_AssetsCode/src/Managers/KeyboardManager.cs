using System.Collections.Generic;
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Keys as shortcuts: each frame, a key pressed raises its delegate.
    /// </summary>
    public class KeyboardManager : AbstractGameManager
    {
        private readonly Dictionary<KeyCode, OrderedDelegate> clicked = new Dictionary<KeyCode, OrderedDelegate>();

        /// <summary>
        /// The delegate raised when the key goes down.
        /// </summary>
        public OrderedDelegate onClicked(KeyCode key)
        {
            OrderedDelegate keyDelegate;
            if (!clicked.TryGetValue(key, out keyDelegate))
            {
                keyDelegate = new OrderedDelegate();
                clicked[key] = keyDelegate;
            }
            return keyDelegate;
        }

        private void Update()
        {
            foreach (var pair in new List<KeyValuePair<KeyCode, OrderedDelegate>>(clicked))
            {
                if (Input.GetKeyDown(pair.Key))
                {
                    pair.Value.Invoke();
                }
            }
        }
    }
}
