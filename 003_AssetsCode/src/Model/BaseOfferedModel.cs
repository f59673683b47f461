/*
 * Wraps a static offer content item together with the live state the server sends for it: purchase
 * count, purchase limit and expiry. Update passes the proto bundle to the overridable DoUpdate. It
 * then replaces any pending expiry timer with one that calls SignalUpdate when the offer runs out,
 * so listeners are told about expiry even without a new message. Static data such as id, prices
 * and reward is read straight through from contentItem.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Utils;

namespace Assets.Code.Model
{
    public abstract class BaseOfferedModel<TContentModel> : BaseUpdatableModel
        where TContentModel : BaseOfferContentModel
    {
        protected TContentModel contentItem;
        
        /// <summary>
        /// Stays -1 until the first timer is scheduled; it holds the task id so the next Update can
        /// remove that task before adding another.
        /// </summary>
        private int timerId = -1;

        public BaseOfferedModel(TContentModel contentItem)
        {
            this.contentItem = contentItem;
        }

        public bool Update(Proto.OfferedBundle offeredBundle)
        {
            // The result is true only when the purchase count changed; a new limit or expiry on
            // its own does not trigger SignalUpdate here.
            var needResynch = DoUpdate(offeredBundle);

            // The old task is removed before a new one is added, so repeated updates don't leave
            // callbacks for older expiry times pending.
            CancelTimer();

            SetupTimer();

            if (needResynch)
                SignalUpdate();

            return needResynch;
        }

        protected virtual bool DoUpdate(Proto.OfferedBundle offeredBundle)
        {
            var needResynch = PurchaseCount != offeredBundle.purchaseCount;

            PurchaseCount = offeredBundle.purchaseCount;
            PurchaseLimit = offeredBundle.purchaseLimit;

            ExpireTime = TimeModel.FromSecondsFromNow(offeredBundle.timeToExpire);

            return needResynch;
        }

        #region BundleData

        public virtual string Id
        {
            get { return contentItem.Id; }
        }

        public virtual OfferValueMultiplier ValueMultiplier
        {
            get { return contentItem.ValueMultiplier; }
        }

        public virtual string PrefabPath
        {
            get { return contentItem.ShopPrefabPath; }
        }

        public virtual RewardContentModel Reward
        {
            get { return contentItem.Reward; }
        }

        public virtual int PurchaseCount { get; private set; }
        public virtual int PurchaseLimit { get; private set; }
        /// <summary>
        /// Example: a limit of 3 and a count of 1 give 2 left; a count above the limit gives a
        /// negative value, which CanBeBought treats as sold out.
        /// </summary>
        public virtual int PurchaseLeft { get { return PurchaseLimit - PurchaseCount; } }

        public virtual bool CanBeBought
        {
            get
            {
                return PurchaseLeft > 0 &&
                    ExpireTime.TimeToEnd > 0;
            }
        }

        public virtual TimeModel ExpireTime { get; private set; }

        #endregion

        #region ItemDisplayedInShop

        public InAppPriceModel InAppPrice { get { return contentItem.InAppPrice; } }

        public bool UseInAppPrice { get { return contentItem.UseInAppPrice; } }

        public PriceContentModel Price { get { return contentItem.Price; } }

        public string ShopTitle
        {
            get { return contentItem.ShopTitle; }
        }

        #endregion


        #region Timer

        private void CancelTimer()
        {
            Timer.RemoveTask(timerId);
        }

        private void SetupTimer()
        {
            // An offer that has already expired gets no timer, so no further expiry signal is
            // scheduled for it.
            if (ExpireTime.TimeToEnd > 0)
            {
                timerId = Timer.AddTask(SignalUpdate, ExpireTime.TimeToEnd, false);
            }
        }
        #endregion
    }
}
