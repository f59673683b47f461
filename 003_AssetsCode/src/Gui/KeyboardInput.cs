using System;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.Gui
{
    /// <summary>
    /// A text field typed on the device keyboard. Open focuses it (onFocus), each text the player
    /// types raises textChanged, and finishing raises onSubmit before the field closes (onDefocus).
    /// Setting Text from code only changes what is shown and raises nothing. While Text is empty
    /// the field shows placeholderText.
    /// </summary>
    public class KeyboardInput : MonoBehaviour
    {
        [SerializeField] private TextContent text;

        public string placeholderText = "";

        public event Action<KeyboardInput> onFocus;
        public event Action<KeyboardInput> onDefocus;
        public event Action<KeyboardInput> onSubmit;
        public event Action textChanged;

        private string value = "";
        private bool isOpen;

        public string Text
        {
            get { return value; }
            set
            {
                this.value = value ?? "";
                Revalidate();
            }
        }

        public bool IsFocused
        {
            get { return isOpen; }
        }

        /// <summary>
        /// Lets a tap on the field open it.
        /// </summary>
        public void enableOpenOnTap()
        {
            Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
        }

        private bool OnTap(TapInfo info)
        {
            Open();
            return true;
        }

        public void Open()
        {
            if (isOpen)
                return;

            isOpen = true;
            if (onFocus != null)
                onFocus(this);
        }

        /// <summary>
        /// Closes the field without submitting.
        /// </summary>
        public void Defocus()
        {
            if (!isOpen)
                return;

            isOpen = false;
            if (onDefocus != null)
                onDefocus(this);
        }

        /// <summary>
        /// What the keyboard hands over when the player has typed newText and pressed done: the
        /// field opens if it was closed, takes the text, submits and closes.
        /// </summary>
        public void Enter(string newText)
        {
            Open();
            Text = newText;
            if (textChanged != null)
                textChanged();
            if (onSubmit != null)
                onSubmit(this);
            Defocus();
        }

        /// <summary>
        /// Shows the text, or the placeholder while the text is empty.
        /// </summary>
        public void Revalidate()
        {
            if (text != null)
                text.Text = value.Length > 0 ? value : placeholderText;
        }
    }
}
