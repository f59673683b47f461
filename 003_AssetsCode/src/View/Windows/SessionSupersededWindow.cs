/*
 * A window with a single restart button; each click, wired in Awake, invokes onRestart if a
 * handler is set and is ignored otherwise.
 */
using System;
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class SessionSupersededWindow : Window
    {
        [SerializeField] private ButtonInjector restartButtonInjector;

        public Action onRestart;

        #region Unity methods

        protected override void Awake()
        {
            base.Awake();

            restartButtonInjector.clicked += OnRestartButtonClicked;
        }

        #endregion

        #region Private methods

        private void OnRestartButtonClicked()
        {
            if (onRestart != null)
            {
                onRestart();
            }
        }

        #endregion
    }
}
