/*
 * Shows on the main screen whether a championship is running, and keeps that display current.
 * OnModelUpdated compares the timer's time-from-start with the model's finish timestamp and the
 * lock flag. It then switches the notification state and the animator's "active" flag. While the
 * championship is running, it schedules a timer task that runs OnModelUpdated again at the finish
 * moment. The lock element's change event updates the lock flag and re-runs the same check. The
 * pending task id is shared by that check and by disable and destroy, which remove the task.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Championship;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {
    public class ChampionshipNotificationElement : UpdatableElement<ChampionshipProgressModel> {

        [SerializeField]
        private ChampionshipActiveNotificationStateSwitch championshipActiveNotification;
        [SerializeField]
        private ProgressNotificationElement championshipProgressNotificationInjector;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private LockFeatureElement lockFeatureElement;

        /// <summary>
        /// -1 means no refresh task is pending; OnModelUpdated only removes ids above zero before
        /// clearing the field.
        /// </summary>
        private int refreshTaskId = -1;
        private ChampionshipProgressModel championshipProgressNotification;
        private bool isLocked;

        void Start() {
            // Subscribed in Start, so lock changes that happen before Start are not seen here.
            this.lockFeatureElement.changed += OnLockStatusChanged;
        }

        private void OnLockStatusChanged(bool locked) {
            this.isLocked = locked;
            this.OnModelUpdated();
        }

        public override void Setup(ChampionshipProgressModel progressModel) {
            base.Setup(progressModel);
            championshipProgressNotificationInjector.Set(progressModel.ProgressNotification);
        }

        /// <summary>
        /// Cancelling first means at most one refresh task is pending, even when lock changes or
        /// model updates call this repeatedly.
        /// </summary>
        protected override void OnModelUpdated() {
            if (this.refreshTaskId > 0) {
                Timer.RemoveTask(this.refreshTaskId);
                this.refreshTaskId = -1;
            }

            if (model == null) {
                return;
            }

            var currentTimestamp = Timer.TimeFromStart;
            // Example: finish at 500 and now 380 gives ACTIVE with a refresh after 120. At 500 or
            // later, or while locked, the state is BASIC and no task is added.
            var isChampionshipActive = currentTimestamp < model.CurrentChampionshipFinishTimestamp && !this.isLocked;
            this.championshipActiveNotification.Switch(isChampionshipActive
                ? ChampionshipActiveNotificationStateSwitch.State.ACTIVE
                : ChampionshipActiveNotificationStateSwitch.State.BASIC);

            if (isChampionshipActive) {
                refreshTaskId = Timer.AddTask(
                    OnModelUpdated,
                    model.CurrentChampionshipFinishTimestamp - currentTimestamp,
                    false
                );
            }
            // The animator flag always matches the state chosen above.
            this.animator.SetBool("active", isChampionshipActive);
        }

        internal void ClearProgress() {
            model.ClearProgress();
        }

        protected override void OnDisable() {
            // Stops the scheduled refresh from firing while the element is disabled.
            Timer.RemoveTask(this.refreshTaskId);
            this.refreshTaskId = -1;
        }

        protected override void OnDestroy() {
            base.OnDestroy();
            Timer.RemoveTask(this.refreshTaskId);
        }
    }
}
