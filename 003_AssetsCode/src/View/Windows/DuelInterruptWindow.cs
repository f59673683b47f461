/*
 * Shows a window with one OK button, wired in Awake, and relays its click as okButtonClicked.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class DuelInterruptWindow : Window
    {
        [SerializeField] private ButtonInjector okButton;

        /// <summary>
        /// Starts with an empty handler, so raising it with no subscribers does not throw.
        /// </summary>
        public event Action okButtonClicked = () => { };

        protected override void Awake()
        {
            base.Awake();
            okButton.Component.clicked += OnOkButtonClicked;
        }

        private void OnOkButtonClicked(Button obj)
        {
            okButtonClicked();
        }
    }
}
