/*
 * Exposes the serialized text content assigned in the inspector.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class Lockable : MonoBehaviour
    {
        [SerializeField]
        private TextContent text;

        public TextContent GetTextContent()
        {
            return this.text;
        }
    }
}
