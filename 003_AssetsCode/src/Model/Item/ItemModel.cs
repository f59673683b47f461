/*
 * Base for every item: it holds the owned amount, leaves the id and translation id to subclasses,
 * and reports the amount itself as the notification count.
 */
using Assets.Code.Utils;

namespace Assets.Code.Model.Item
{
    public abstract class ItemModel : BaseUpdatableModel, AmountNotification
    {
        private int amount = 0;

        public abstract string Id { get; }
        public abstract string TranslationId { get; }

        public int Amount
        {
            get
            {
                return this.amount;
            }
            protected set
            {
                UpdateValue(ref this.amount, value);
            }
        }

        /// <summary>
        /// Only a positive amount counts as available, so zero or a negative amount makes the item
        /// unavailable.
        /// </summary>
        public virtual bool IsAvailable
        {
            get { return this.Amount > 0; }
        }

        public virtual int GetAmountNotification()
        {
            return Amount;
        }
    }
}
