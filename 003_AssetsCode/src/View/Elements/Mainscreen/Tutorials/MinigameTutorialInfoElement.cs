/*
 * Tutorial info box that shows a message and can flip its arrow vertically.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Tutorials
{
    public class MinigameTutorialInfoElement : MonoBehaviour
    {
        [SerializeField]
        private TextContent message;
        [SerializeField]
        private GameObject arrow;

        public void SetMessage(string translationId)
        {
            // The given id is passed straight to the text content; no lookup happens here.
            message.Text = translationId;
        }

        public void SetInvert(bool invert)
        {
            // A y scale of -1 mirrors the arrow vertically, and 1 restores it.
            arrow.transform.localScale = new Vector3(1f, invert ? -1f : 1f, 1f);
        }
    }
}
