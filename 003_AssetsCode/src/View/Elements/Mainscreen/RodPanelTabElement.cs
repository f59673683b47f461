using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    /// <summary> Single rod tab in the top rod-selection pane. </summary>
    public class RodPanelTabElement : MonoBehaviour
    {
        /// <summary> Invoked when the element is clicked. </summary>
        public event Action<RodPanelTabElement> clicked;

        /// <summary> State switch representing active/inactive state of the tab. </summary>
        [SerializeField] private ToggleStateSwitch isActiveStateSwitch;

        /// <summary> New rods presence notificator. </summary>
        [SerializeField] private NotificationElementInjector notificator;

        /// <summary> Button that covers whole tab, conveying the click event. </summary>
        [SerializeField] private Button button;

        /// <summary> Rods amount of this rod type. </summary>
        [SerializeField] private TextContent rodsAmount;

        /// <summary>
        /// On when the amount is 0, so empty categories look greyed out.
        /// </summary>
        [SerializeField] private ToggleStateSwitch isAmountGrayedOut;

        /// <summary> Internal amount notification object. </summary>
        private SimpleAmountNotification notificatorAmount;

        private void Awake()
        {
            button.clicked += OnClicked;
        }

        /// <summary> Sets the tab's active / inactive state. </summary>
        /// <param name="isActive">If true, the tab will be marked as active (selected).</param>
        public void SetActiveState(bool isActive)
        {
            isActiveStateSwitch.Switch(isActive);
        }

        /// <summary> Set the amount of rods in this category that are marked as new.</summary>
        /// <param name="newRodsAmount">New rods amount. 0 or less deactivates the notificator.</param>
        public void SetNewRodsAmount(int newRodsAmount)
        {
            // Zero or negative hides the badge and keeps the previous notifications, which are
            // reused once it is shown again.
            if (newRodsAmount > 0)
            {
                notificatorAmount = new SimpleAmountNotification(newRodsAmount);
                notificator.Component.SetNotifications(new AmountNotification[] { notificatorAmount });
                notificator.gameObject.SetActive(true);
            }
            else
            {
                notificator.gameObject.SetActive(false);
            }
        }

        public void SetRodsAmount(int amount)
        {
            // Writes the raw text field, so Revalidate is called below to refresh the rendered
            // text.
            rodsAmount.text = amount.ToString();
            isAmountGrayedOut.Switch(amount == 0);
            rodsAmount.Revalidate();
        }

        private void OnClicked(Button b)
        {
            if (clicked != null)
            {
                clicked(this);
            }
        }
    }
}
