/*
 * Plays a "progress" animator trigger when any registered ProgressNotification reports progress,
 * then clears the progress on all of them. It listens to progressUpdate only while the GameObject
 * is active. OnEnable registers for every notification and OnDisable unregisters, and Add
 * subscribes directly only when already active. Progress reported while disabled is therefore kept
 * by the notifications and played on the next OnEnable.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class ProgressNotificationElement : MonoBehaviour
    {
        private static readonly int PROGRESS_TRIGGER_HASH = Animator.StringToHash("progress");
        private List<ProgressNotification> notifications = new List<ProgressNotification>();

        [SerializeField] private Animator animator;

        public void Add(ProgressNotification notification)
        {
            notifications.Add(notification);
            
            // While inactive, the subscription is left to OnEnable, which registers every
            // notification in the list.
            if(gameObject.activeInHierarchy) notification.progressUpdate += OnProgressUpdate;
        }

        /// <summary>
        /// Replaces all tracked notifications with this one.
        /// </summary>
        public void Set(ProgressNotification notification)
        {
            Clear();
            Add(notification);
        }

        public void Remove(ProgressNotification notification)
        {
            notifications.Remove(notification);
            notification.progressUpdate -= OnProgressUpdate;
        }

        public void Clear()
        {
            // Unsubscribing before the list is emptied matters, because the unsubscribe loop walks
            // the list.
            UnregisterForProgressUpdate();
            notifications.Clear();
        }

        private void OnEnable()
        {
            RegisterForProgressUpdate();

            if (HasProgress)
                ShowAndClearProgress();
        }

        private void OnDisable()
        {
            UnregisterForProgressUpdate();
        }

        private void OnProgressUpdate()
        {
            ShowAndClearProgress();
        }

        /// <summary>
        /// A single trigger is fired however many notifications have progress, then the progress on
        /// every notification is cleared.
        /// </summary>
        private void ShowAndClearProgress()
        {
            if (HasProgress)
            {
                ShowProgress();
                ClearProgress();
            }
        }

        /// <summary>
        /// Public, and fires the trigger without checking for progress.
        /// </summary>
        public void ShowProgress()
        {
            animator.SetTrigger(PROGRESS_TRIGGER_HASH);
        }

        private void ClearProgress()
        {
            notifications.ForEach(notification => notification.ClearProgress());
        }

        private void RegisterForProgressUpdate()
        {
            notifications.ForEach(notification => notification.progressUpdate += OnProgressUpdate);
        }

        private void UnregisterForProgressUpdate()
        {
            notifications.ForEach(notification => notification.progressUpdate -= OnProgressUpdate);
        }

        /// <summary>
        /// True when at least one tracked notification has progress; false for an empty list.
        /// </summary>
        private bool HasProgress
        {
            get { return notifications.Any(notification => notification.HasProgress); }
        }
    }
}
