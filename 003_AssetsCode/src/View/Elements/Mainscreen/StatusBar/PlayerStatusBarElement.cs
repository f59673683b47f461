/*
 * Shows the player's name from the profile model. It re-raises clicks on the player button as a
 * parameterless event.
 */
using Dallato;
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.StatusBar
{
    public class PlayerStatusBarElement : SetupableElement<PlayerProfileModel>
    {
        public event Action playerButtonClicked;

        [SerializeField]
        private TextContent playerNameText;

        [SerializeField]
        private Button playerButton;

        protected override void OnModelChanged()
        {
            playerNameText.Text = model.Name;
        }

        void Awake()
        {
            playerButton.clicked += OnPlayerButtonClicked;
        }

        void OnPlayerButtonClicked(Button button)
        {
            // The null check is needed because the event has no handlers until someone subscribes.
            if (playerButtonClicked != null)
            {
                playerButtonClicked();
            }
        }
    }
}
