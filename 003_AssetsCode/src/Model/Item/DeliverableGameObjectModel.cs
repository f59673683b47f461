/*
 * Item model that adds a delivery countdown on top of its upgrade state. The four-argument Update
 * sets amount, level, the delivery flag and an absolute delivery timestamp, all between Lock and
 * Unlock. Setting the timestamp replaces any pending Timer task with one that raises delivered
 * when the countdown ends. DeliverableStatus checks the delivery flag and remaining time first,
 * then falls back to the upgrade status.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using System;
using System.Linq;
using Assets.Code.Utils;

namespace Assets.Code.Model.Item
{
    public abstract class DeliverableGameObjectModel<T> : UpgradeableContentItemModel<T> where T : ModelItemContentModel
    {
        public DeliverableGameObjectModel(T contentModel) : base(contentModel)
        {
        }

        public Action delivered;
        private float deliveryTimestamp;
        private int onDeliveryTaskId;
        private bool isBeingDelivered;

        public void Update(int amount, int level, bool isBeingDelivered, int timeToDeliver)
        {
            Lock();
            base.Update(amount, level);
            IsBeingDelivered = isBeingDelivered;
            // The timestamp is absolute on the Timer clock. At TimeFromStart 100 with
            // timeToDeliver 30 it becomes 130. When the item is not being delivered it is 0, which
            // schedules nothing.
            DeliveryTimestamp = isBeingDelivered ? Timer.TimeFromStart + timeToDeliver : 0;
            Unlock();
        }

        /// <summary>
        /// This overload is closed off so amount and level cannot change without the delivery
        /// fields; callers must use the four-argument Update.
        /// </summary>
        protected override void Update(int amount, int level)
        {
            throw new InvalidOperationException();
        }

        public override void Dispose()
        {
            base.Dispose();
            delivered = null;
            Timer.RemoveTask(onDeliveryTaskId);
        }

        private void OnDelivery()
        {
            if (delivered != null) delivered();
        }

        public float TimeToDeliver
        {
            get
            {
                // Clamped at 0, so once the clock passes the timestamp (135 against 130) this
                // reads 0 rather than -5.
                return Math.Max(0, deliveryTimestamp - Timer.TimeFromStart);
            }
        }

        public float DeliveryTimestamp
        {
            get
            {
                return deliveryTimestamp;
            }
            protected set
            {
                // Only a changed timestamp touches the Timer. The old task is removed first, so at
                // most one delivery callback is pending. TimeToDeliver already reads the new value
                // here.
                if (UpdateValue(ref deliveryTimestamp, value))
                {
                    Timer.RemoveTask(onDeliveryTaskId);
                    if (deliveryTimestamp > 0)
                    {
                        onDeliveryTaskId = Timer.AddTask(OnDelivery, TimeToDeliver);
                    }
                }
            }
        }

        bool IsBeingDelivered
        {
            get
            {
                return isBeingDelivered;
            }
            set
            {
                UpdateValue(ref isBeingDelivered, value);
            }
        }

        public virtual DeliverableStatus DeliverableStatus
        {
            get
            {
                if (IsBeingDelivered)
                {
                    // While delivery is in progress and time is left, the item waits for delivery;
                    // once the countdown reaches 0 it waits for a claim instead.
                    if (TimeToDeliver > 0)
                        return DeliverableStatus.WAITING_FOR_DELIVERY;

                    return DeliverableStatus.WAITING_FOR_CLAIM;
                }

                // Only NOT_UPGRADEABLE carries across; every other upgrade status reports
                // UPGRADEABLE.
                switch (UpgradeableStatus)
                {
                    case UpgradeableStatus.NOT_UPGRADEABLE:
                        return DeliverableStatus.NOT_UPGRADEABLE;
                }
                return DeliverableStatus.UPGRADEABLE;
            }
        }
    }
}
