/*
 * Shows a referenced tooltip whenever a referenced button is clicked; the click handler is
 * attached once in Start.
 */
using Assets.Code.Gui;
using Assets.Code.Utils;
using Dallato;
using Dallato.Options;
using System;
using UnityEngine;
using UnityEngine.Events;

namespace Assets.Code.View.Elements
{
    public class ButtonTooltipInvoker : MonoBehaviour
    {
        [SerializeField]
        private TooltipElementReference tooltip;
        [SerializeField]
        private ButtonElementReference button;
        [SerializeField]
        private StringOption text;

        private void Start()
        {
        this.button.Get().clicked += new Action<Button>((Button buttob) =>
                {
                    this.ShowTooltip();
                });
        }

        /// <summary>
        /// Virtual so subclasses can fill the tooltip differently before it is shown.
        /// </summary>
        protected virtual void ShowTooltip()
        {
            // Text is pushed into the tooltip only when the option's source is Value. For any
            // other source, the tooltip is shown with whatever it already holds.
            if (this.text.Source == OptionSource.Value)
            {
                tooltip.Get().Setup(text.GetValue(string.Empty));
            }
            tooltip.Get().Show();
        }
    }
}
