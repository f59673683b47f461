/*
 * Shows a notice with a single OK button whose click is forwarded as the ok event.
 */
using Assets.Code.Gui;
using Dallato;
using System;

namespace Assets.Code.View.Windows {
    public class HealthyPlayZenvalorWindow : Window {
        /// <summary>
        /// Starts with an empty handler so Invoke has a target even before anyone subscribes.
        /// </summary>
        public event Action ok = () => { };

        [UnityEngine.SerializeField] private ButtonInjector okButton;

        protected override void Awake() {
            base.Awake();

            okButton.clicked += OnOkButtonClicked;
        }

        private void OnOkButtonClicked() {
            ok.Invoke();
        }
    }
}
