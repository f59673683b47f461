/*
 * Runs a reload prompt that shows a title and message from translation ids and raises
 * onReloadButtonClicked when its button is pressed. Setup also keeps the model's log message in
 * ReloadMessage so outside code can read it.
 */
using Assets.Code.Gui;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class ReloadWindow : Gui.Window, global::Dallato.ISetupable<ReloadWindow.Model>
    {
        public class Model
        {
            public String titleTranslationId;
            public String messageTranslationId;
            public String logMessage;
        }

        public event Action onReloadButtonClicked;
        public string ReloadMessage { get; private set; }


        [SerializeField]
        private ButtonInjector reloadButton;
        [SerializeField]
        private LockitTextContent titleText;
        [SerializeField]
        private LockitTextContent messageText;


        /// <summary>
        /// The click handler is attached here, not in Awake, so the reload button raises nothing
        /// before Setup has run.
        /// </summary>
        public void Setup(Model model)
        {
            this.reloadButton.clicked += this.OnReloadButtonClicked;
            this.ReloadMessage = model.logMessage;
            this.titleText.Text = model.titleTranslationId;
            this.messageText.Text = model.messageTranslationId;
        }

        private void OnReloadButtonClicked()
        {
            // The event is null while nobody is subscribed, so it is only called when it has a
            // subscriber.
            if (this.onReloadButtonClicked != null)
            {
                this.onReloadButtonClicked();
            }
        }
    }
}
