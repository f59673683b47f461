/*
 * Defines an abstract MonoBehaviour contract for in-app purchasing, in which subclasses supply
 * initialization, buying, consuming and item lookup, and report results through five public event
 * delegates that listeners subscribe to.
 */
using System.Collections.Generic;
using Assets.Code.Managers.InAppPurchase.Enums;
using Assets.Code.Managers.InAppPurchase.Models;
using UnityEngine;
using UnityEngine.Purchasing.Extension;
using Dallato;

namespace Assets.Code.Managers.InAppPurchase
{
    public abstract class InAppPurchaseManager : MonoBehaviour
    {
        /// <summary>
        /// Every event delegate here is built with the OnlyMainThread threading mode.
        /// </summary>
        public OrderedDelegate baseInAppsInitialized = new OrderedDelegate().WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);
        public OrderedDelegate initialized = new OrderedDelegate().WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);
        public OrderedDelegate<InitializationFailureReason> initializationFailed = new OrderedDelegate<InitializationFailureReason>().WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);
        public OrderedDelegate<Purchase> itemBought = new OrderedDelegate<Purchase>().WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);
        /// <summary>
        /// A purchase failure reports both the Item that could not be bought and the reason.
        /// </summary>
        public OrderedDelegate<Item, PurchaseFailureReason> buyItemFailed = new OrderedDelegate<Item, PurchaseFailureReason>().WithThreadingMode(OrderedDelegateThreadingMode.OnlyMainThread);

        /// <summary>
        /// Two id sets are passed in, and the separate baseInAppsInitialized and initialized events
        /// let an implementation signal each stage on its own.
        /// </summary>
        public abstract void InitializeWithItemIds(IEnumerable<string> basicItems, IEnumerable<string> allItems, params IPurchasingModule[] modules);

        public abstract void ConfirmPendingPurchases();

        public abstract void BuyItem(string itemId, string developerPayload);

        public abstract void ConsumeItem(string itemId);

        public abstract Item GetItem(string itemId);

        public abstract bool IsInitialized { get; }

        public abstract Store Store { get; }
    }
}
