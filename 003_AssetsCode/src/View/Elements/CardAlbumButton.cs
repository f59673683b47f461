/*
 * A button that shows one lure through an injected lure element, together with optional time-limit
 * and use-amount badges and a notification counter, and raises clicked when the lure element is
 * clicked. Setup stores the lure so ReloadModel can rebuild the same display later. Each limit
 * part is active only when the lure has that kind of limit, and is deactivated otherwise.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
    public class CardAlbumButton : MonoBehaviour
    {
        [SerializeField]
        private FTUE_LureElementInjector icon;
        [SerializeField]
        private GameObject amountLimitPart;
        [SerializeField]
        private GameObject timeLimitPart;
        [SerializeField]
        private TextContent amountLimitText;
        [SerializeField]
        private TimerTextContent timeLimitText;
        [SerializeField]
        private NotificationElement notification;

        /// <summary>
        /// Last lure passed to Setup, reused by ReloadModel.
        /// </summary>
        private LureModel lureModel;

        public event Action clicked;

        private void Awake()
        {
            // The lure element's click carries its lure, but this button's clicked event is raised
            // without arguments.
            icon.Component.clicked += OnClicked;
        }

        public void Setup(LureModel lureModel)
        {
            Debug.Log("Card album button, setup lure model " + (lureModel != null ? lureModel.Id : "null"));
            this.lureModel = lureModel;
            icon.Component.Setup(lureModel);
            SetupTimeLimit(lureModel);
            SetupAmountLimit(lureModel);
        }

        /// <summary>
        /// Shows the count of the given model (e.g. lures that can be fused) on the button's badge.
        /// </summary>
        public void SetupNotification(AmountNotification amount)
        {
            notification.Setup(new AmountNotificationCounter(amount));
        }

        /// <summary>
        /// Shows the last set lure again, picking up changes of its limits.
        /// </summary>
        public void ReloadModel()
        {
            // Does nothing before the first Setup.
            if (lureModel != null)
                Setup(lureModel);
        }

        private void SetupTimeLimit(LureModel lureModel)
        {
            if (lureModel.Limit.HasTimeLimit)
            {
                timeLimitPart.SetActive(true);
                // With a time limit but no change time, the timer gets timestamp 0.
                timeLimitText.Timestamp = lureModel.Limit.TimeToChangeUsability != null ? lureModel.Limit.TimeToChangeUsability.Timestamp : 0;
            }
            else
            {
                timeLimitPart.SetActive(false);
            }
        }

        private void SetupAmountLimit(LureModel lureModel)
        {
            if (lureModel.Limit.HasUseAmountLimit)
            {
                amountLimitPart.SetActive(true);
                // The use amount is formatted through Lockit.Values.GetMultiplyText rather than a
                // plain ToString.
                amountLimitText.Text = Utils.Lockit.Values.GetMultiplyText(lureModel.Limit.UseAmount);
            }
            else
            {
                amountLimitPart.SetActive(false);
            }
        }

        private void OnClicked(LureModel lureModel)
        {
            if (clicked != null)
                clicked();
        }
    }
}
