using System.Collections.Generic;
using System.Linq;
using Dallato;
using Dallato.Input;
using UnityEngine;

namespace Assets.Code.Gui
{
    [RequireComponent(typeof(Widget))]
    [RequireComponent(typeof(GestureFilter))]
    public class SharedWindow : MonoBehaviour
    {
        [SerializeField] private List<WindowTag> requiredWindowTags;

        /// <summary>
        /// Virtual method called from SharedWindowManager's OnTopWindowChanged.
        /// Determines whether given window should be visible.
        /// </summary>
        /// <param name="window">Newly created or shown window</param>
        public virtual bool AcceptWindow(Window window)
        {
            // All() on an empty list is true, so a window with no required tags is shown alongside
            // every top window.
            return requiredWindowTags.All(window.HasTag);
        }

        /// <summary>
        /// Virtual method called from SharedWindowManager's OnTopWindowChanged.
        /// Called for every created shared window after AcceptWindow has been evaluated for all of them.
        /// </summary>
        /// <param name="window">Newly created or shown window</param>
        public virtual void OnTopWindowChanged(Window window)
        {
        }

        public void Ping()
        {
        }
    }
}
