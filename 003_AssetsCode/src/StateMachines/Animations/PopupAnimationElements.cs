using UnityEngine;
using Dallato;

namespace Assets.Code.StateMachines.Animations
{
    /// <summary>
    /// Animation components with elements used in animation
    /// </summary>
    public class PopupAnimationElements : MonoBehaviour 
    {
        /// <summary>
        /// Optional on a window: ResizeRoot is scaled and blendes are faded. Either may be left
        /// unset.
        /// </summary>
        public GameObject ResizeRoot;
        public Widget[] blendes;

        

    }
}
