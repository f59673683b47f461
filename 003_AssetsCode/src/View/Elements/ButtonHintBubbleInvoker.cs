/*
 * Shows a hint bubble each time a referenced button is clicked. The button is resolved once in
 * Start, while the bubble is resolved on every click.
 */
using System;
using Assets.Code.Gui;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class ButtonHintBubbleInvoker : MonoBehaviour
    {
        [SerializeField]
        private HintBubbleReference bubble;
        [SerializeField]
        private ButtonElementReference button;

        private void Start()
        {
        this.button.Get().clicked += new Action<Button>((Button button) =>
                {
                    bubble.Get().Show();
                });
        }
    }
}
