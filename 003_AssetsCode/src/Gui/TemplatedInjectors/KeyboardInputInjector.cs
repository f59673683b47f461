/*
 * Sets up a KeyboardInput: its placeholder text comes from Lockit using the inspector key, and a
 * text-change handler toggles a hint title object.
 */
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.TemplatedInjectors
{
    class KeyboardInputInjector : TemplatedInjector<KeyboardInput>
    {
        [SerializeField] private string placeholderLockit = "";
        [SerializeField] private GameObject inputHintTitle;     //Title information

        protected override void InitInstance()
        {
            base.InitInstance();

            Component.placeholderText = Lockit.GetLockit(placeholderLockit);
            Component.textChanged += OnTextChanged;
        }
        /// <summary>
        /// Runs on each text change and makes the hint title active only while the text is null or
        /// empty; a missing inputHintTitle is skipped.
        /// </summary>
        private void OnTextChanged()
        {
            if (inputHintTitle != null) inputHintTitle.SetActive(string.IsNullOrEmpty(Component.Text));
        }
    }
}
