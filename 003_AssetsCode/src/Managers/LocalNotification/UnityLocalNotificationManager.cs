using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Managers.LocalNotification
{
    /// <summary>
    /// Schedules and withdraws the game's local notifications. Without a native notification
    /// service the schedule is only logged; platform subclasses hand it to the device.
    /// </summary>
    public class UnityLocalNotificationManager : MonoBehaviour
    {
        private const int CLAN_DONATION_REMINDER_ID = 100;
        private const int CLAN_DONATION_REMINDER_DELAY_SECONDS = 8 * 60 * 60;
        private const string CLAN_DONATION_REMINDER_TITLE = "clanDonationReminderTitle";
        private const string CLAN_DONATION_REMINDER_TEXT = "clanDonationReminderText";

        /// <summary>
        /// Reminds the player to ask the clan again once the asked lures can be collected.
        /// </summary>
        public void ScheduleRequestDonationReminder()
        {
            CancelLocalNotification(CLAN_DONATION_REMINDER_ID);
            ScheduleLocalNotification(CLAN_DONATION_REMINDER_ID, CLAN_DONATION_REMINDER_DELAY_SECONDS,
                Lockit.GetLockit(CLAN_DONATION_REMINDER_TITLE), Lockit.GetLockit(CLAN_DONATION_REMINDER_TEXT));
        }

        /// <summary>
        /// Withdraws the notifications that only make sense while the player is in a clan.
        /// </summary>
        public void CancelClanNotifications()
        {
            CancelLocalNotification(CLAN_DONATION_REMINDER_ID);
        }

        protected virtual void ScheduleLocalNotification(int notificationId, int delaySeconds, string title, string contentText)
        {
            Debug.Log("Local notification " + notificationId + " in " + delaySeconds + " s: " + title + " - " + contentText);
        }

        protected virtual void CancelLocalNotification(int notificationId)
        {
            Debug.Log("Local notification " + notificationId + " cancelled");
        }
    }
}
