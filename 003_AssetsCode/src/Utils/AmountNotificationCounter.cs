/*
 * Keeps a running total of GetAmountNotification over a set of AmountNotification items. The total
 * is cached in cachedValue and refreshed through UpdateValue from BaseUpdatableModel. Each added
 * item is subscribed to its update event, so a change in any item recomputes the sum, and removal
 * unsubscribes it. Batch Add and Remove recompute once at the end instead of once per item. Set is
 * Clear followed by Add.
 */
using Assets.Code.Model;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Utils
{
    public class AmountNotificationCounter : BaseUpdatableModel
    {
        private int cachedValue;
        private List<AmountNotification> data = new List<AmountNotification>();

        public AmountNotificationCounter()
        {
        }

        public AmountNotificationCounter(params AmountNotification[] amount) : this()
        {
            this.Add(amount);
        }

        public void Add<T>(IEnumerable<T> amounts) where T : AmountNotification
        {
            foreach (var a in amounts)
            {
                Add(a, false);
            }
            OnModelUpdated();
        }

        public void Add(AmountNotification amount)
        {
            Add(amount, true);
        }

        public void Set(AmountNotification amount)
        {
            Clear();
            Add(amount);
        }

        public void Set<T>(IEnumerable<T> amounts) where T : AmountNotification
        {
            Clear();
            Add(amounts);
        }

        public void Remove(IEnumerable<AmountNotification> amounts)
        {
            foreach (var a in amounts)
            {
                Remove(a, false);
            }
            OnModelUpdated();
        }

        public void Remove(AmountNotification amount)
        {
            Remove(amount, true);
        }

        public void Clear()
        {
            // Iterates over a copy because Remove takes items out of data while the loop runs. All
            // items go in one batch, so the total is recomputed once.
            Remove(new List<AmountNotification>(data));
        }

        public int GetAmount()
        {
            return cachedValue;
        }

        private void Add(AmountNotification amount, bool update)
        {
            // Duplicates are allowed: an item added twice is counted twice and subscribed twice.
            // Each Remove takes away one copy and one subscription.
            data.Add(amount);
            amount.update += OnModelUpdated;
            if (update)
            {
                OnModelUpdated();
            }
        }

        private void Remove(AmountNotification amount, bool update)
        {
            // The item is unsubscribed only if it was actually in the list. The total is still
            // recomputed either way when update is true.
            if (data.Remove(amount))
            {
                amount.update -= OnModelUpdated;
            }

            if (update)
            {
                OnModelUpdated();
            }
        }

        private void OnModelUpdated()
        {
            UpdateValue(ref cachedValue, data.Sum(amount => amount.GetAmountNotification()));
        }
    }
}
