/*
 * Shows a count next to a button and raises clicked when the button is pressed; the indicator is
 * hidden when the count is zero or less.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using System;
using UnityEngine;
using UnityEngine.Events;

namespace Assets.Code.View.Elements
{
    public class CardRequestIndicatorElement : MonoBehaviour
    {
        [SerializeField]
        private TextContent value;
        [SerializeField]
        private Button button;
        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;

        public event Action clicked;

        private void Awake()
        {
            button.clicked += OnButtonClicked;
        }

        public void Setup(int count)
        {
            value.Text = count.ToString();
            // The text is updated even when hidden. For example, a count of 0 writes "0" and sets
            // Visible to false.
            visibilityStateSwitch.Visible = count > 0;
        }

        private void OnButtonClicked(Button button)
        {
            if (clicked != null)
            {
                clicked();
            }
        }
    }
}
