/*
 * Shows the player's profile button: each model update sets the player view from the profile and
 * fills a radial experience bar. Button presses are passed on through clicked, and the
 * notification badge is set separately through SetupNotification.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.StatusBar;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ProfileElement : UpdatableElement<PlayerModel>
    {
        public OrderedDelegate clicked = new OrderedDelegate();

        [SerializeField] private PlayerElement playerElement;
        [SerializeField] private Button button;
        [SerializeField] private NotificationElement notification;
        [SerializeField] private RadialProgressElement expProgressBar;

        private void Awake()
        {
            button.clicked += clicked;
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();

            // The player view is set with null before the profile is applied.
            playerElement.Setup(null);
            playerElement.Setup(model.Profile);
            
            SetupExpProgressBar();
        }

        public void SetupNotification(AmountNotificationCounter counter)
        {
            notification.Setup(counter);
        }

        /// <summary>
        /// The bar shows 1 when there is no next level, or when the lookup returns the same
        /// instance for both levels. Otherwise it shows experience divided by the next level's
        /// ExpNeeded; for example, 300 / 1200 gives 0.25. The current level's threshold is not
        /// subtracted.
        /// </summary>
        private void SetupExpProgressBar()
        {
            var lastLevelModel = LiveContent.GetLevel(model.Profile.Level);
            var nextLevelModel = LiveContent.GetLevel(model.Profile.Level + 1);

            if (ReferenceEquals(nextLevelModel, lastLevelModel) || nextLevelModel == null)
            {
                expProgressBar.Setup(1);
            }
            else
            {
                // The float cast makes this a floating-point division instead of an integer
                // division.
                var percent = (float) model.Resources.Experience.Amount / nextLevelModel.ExpNeeded;  
                expProgressBar.Setup(percent);
            }
        }
    }
}
