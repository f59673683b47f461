/*
 * Runs in-app purchases between the platform store manager, the game server and the game's
 * listeners. Item ids come from the login reply's basic in-apps plus the live content packs, and
 * the store is set up once profile data arrives. A purchase goes BuyItem → server init request →
 * store purchase → server receipt check. The server's completed message then consumes the item,
 * raises the reward events and runs the caller's callbacks. Pending callbacks are kept per item
 * id, and completed messages that arrive before the store manager is ready are queued and replayed
 * once it initializes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Assets.Code.Managers.InAppPurchase;
using Assets.Code.Managers.InAppPurchase.Enums;
using Assets.Code.Managers.InAppPurchase.Models;
using Assets.Code.Managers.InAppPurchase.Unity;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Reward;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using Dallato;
using UnityEngine;
using Store = Assets.Code.Managers.InAppPurchase.Enums.Store;

namespace Assets.Code.Managers {

public partial class PaymentManager : AbstractGameManager
{
    private const string TAG = "PaymentManager";

    public Store Store { get { return InAppPurchaseManager.Store; } }

    /// <summary>
    /// Listeners are invoked and cleared once the base in-apps are set up, and only if live content
    /// is already initialized.
    /// </summary>
    public OrderedDelegate baseInAppsInitialized = new OrderedDelegate ();
    /// <summary>
    /// Invoked and cleared once the full store setup finishes; if live content is not ready then,
    /// listeners stay registered.
    /// </summary>
    public OrderedDelegate initialized = new OrderedDelegate ();
    public OrderedDelegate <InAppPurchaseRewardModel> inAppPurchaseRewardReceived = new OrderedDelegate<InAppPurchaseRewardModel> ();
    public OrderedDelegate <PurchaseDataModel> purchaseInitialized = new OrderedDelegate<PurchaseDataModel> ();
    public OrderedDelegate <PurchaseDataModel> purchaseCompleted = new OrderedDelegate<PurchaseDataModel> ();
    public OrderedDelegate <ClaimableRewardModel> rewardReceived = new OrderedDelegate<ClaimableRewardModel> ();

    public InAppPurchaseManager InAppPurchaseManager { get; private set; }
    /// <summary>
    /// Pending success/failure callbacks keyed by item id, so each item has at most one purchase in
    /// flight; an entry is removed when its purchase succeeds or fails.
    /// </summary>
    private Dictionary <string, RequestCallbacks> buyItemCallbacks;
    /// <summary>
    /// Content packs that the store manager also knows, rebuilt by SetupInAppPurchasePacks.
    /// </summary>
    private Dictionary <string, InAppPurchaseContentItemModel> inAppPurchasePacks;
    /// <summary>
    /// Server completion messages received while the store manager was not yet initialized,
    /// replayed in OnInAppPurchaseManagerInitialized.
    /// </summary>
    private List<InAppPurchaseCompletedMessage> cachedServerPurchaseCompletedMessages = new List<InAppPurchaseCompletedMessage> ();
    public IEnumerable<InAppPurchaseContentItemModel> InAppPurchasePacks
    {
        // Dictionary.Values is a live view, so callers see the packs as rebuilt by later setups.
        get { return inAppPurchasePacks.Values; }
    }

    /// <summary>
    /// False until Awake has created the store manager and the manager reports itself initialized.
    /// </summary>
    private bool IsInitialized { get { return InAppPurchaseManager != null && InAppPurchaseManager.IsInitialized; } }
    private List<FacebookStoreProductInfo> facebookStoreProducts;  
    private ZenvalorStoreProducts zenvalorStoreProducts;       
    public override void OnGameStarted ()
    {		
        base.OnGameStarted ();
        Game.ConnectionManager.Register<LoginReply> ((LoginReply reply)=>{
            // Kept for Initialize, which runs later when the profile data arrives; if no login
            // reply was seen, Initialize uses an empty list.
            basicItems = reply.basicInApps;
        });
        Game.PlayerManager.initData += (MyProfileReply myProfileReply) => {
            facebookStoreProducts = myProfileReply.facebookStoreProducts;
            // Each store product info from the profile is wrapped into a ZenvalorStoreProduct.
            zenvalorStoreProducts = new ZenvalorStoreProducts (){ elements = myProfileReply.zenvalorStoreProducts.Select((ZenvalorStoreProductInfo x) => 
                    new ZenvalorStoreProduct(x)).ToList()} ;
            DelegateHelper.InvokeOnMainThread (Initialize); //Unity calls HandleOnce in facebook sdk by thread
        };
        cachedServerPurchaseCompletedMessages = new List<InAppPurchaseCompletedMessage> ();
        buyItemCallbacks =  new Dictionary<string, RequestCallbacks> ();
        inAppPurchasePacks = new Dictionary<string, InAppPurchaseContentItemModel> ();
        // Server purchase results and waiting-for-claim replies are both routed through
        // ResponseListener with the player and connection managers.
        ResponseListener<InAppPurchaseCompletedMessage>.ResponseAfterPlayerInit (OnInAppPurchaseCompletedMessage, Game.PlayerManager, Game.ConnectionManager);
        ResponseListener<PurchaseWaitingForClaimReply>.ResponseAfterPlayerInit (OnPurchaseWaitingForClaimReply, Game.PlayerManager, Game.ConnectionManager);
    }

    public override void OnGameStopped ()
    {
        baseInAppsInitialized.Clear ();
        initialized.Clear ();
        inAppPurchaseRewardReceived.ClearListeners ();
        purchaseInitialized.Clear ();
        purchaseCompleted.Clear ();
        inAppPurchasePacks.Clear ();		
        base.OnGameStopped ();
    }
    private List<string> basicItems;
    public InAppPurchaseContentItemModel GetPrice (string id)
    {
        InAppPurchaseContentItemModel price;
        // An unknown id, or a pack the store does not list, leaves price null.
        inAppPurchasePacks.TryGetValue (id, out price);
        return price;
    }

    public void BuyItem (InAppPriceModel price, Action onOk, Action onFail)
    {
        BuyItem (price.Id, onOk, onFail);
    }

    public void BuyItem (string itemId, Action onOk, Action onFail)
    {
        if (IsInitialized && GetItem (itemId) != null) {
            // A second request for an item whose purchase is still in flight is dropped, and
            // neither of its callbacks runs.
            if (buyItemCallbacks.ContainsKey (itemId)) {
                return;
            } else {
                // Input stays blocked until SignalItemBought or SignalBuyItemFailed unlocks it.
                Root.GetInstance ().BlockInput ();
                buyItemCallbacks [itemId] = new RequestCallbacks (onOk, onFail);
                SendInAppPurchaseInitRequest (itemId);
            }
        } else {
            // Also taken when the store is not ready or does not list the item.
            onFail.Invoke ();
        }
    }

    /// <summary>
    /// Sets up the store with the basic in-apps of the login reply first and then with every
    /// in-app pack of the content.
    /// </summary>
    private void Initialize ()
    {
        // Without initialized live content only the basic items are passed.
        IEnumerable<string> allItems = LiveContent.IsInitialized ? LiveContent.AllInAppPurchasePacks.Select (pack => pack.Id) : Enumerable.Empty<string> ();
        InAppPurchaseManager.InitializeWithItemIds (basicItems ?? new List<string> (), allItems);
    }

    // Special Scenario - used only when payment process failed, before reward was received (usually due to restart/crash)
    public void ConfirmPendingPurchases ()
    {
        InAppPurchaseManager.ConfirmPendingPurchases ();
    }

    private void Awake ()
    {
        // The store manager exists from here on; GetItem and IsInitialized still guard against it
        // being null.
        InAppPurchaseManager = UnityInAppPurchaseManagerFactory.CreateInAppPurchaseManager (gameObject, Config.GooglePlayPublicKey);

        InAppPurchaseManager.baseInAppsInitialized += OnBaseInAppsInitialized;
        InAppPurchaseManager.initialized += OnInAppPurchaseManagerInitialized;
        InAppPurchaseManager.initializationFailed += OnInAppPurchaseManagerInitializationFailed;
        InAppPurchaseManager.itemBought += OnInAppPurchaseManagerItemBought;
        InAppPurchaseManager.buyItemFailed += OnInAppPurchaseManagerBuyItemFailed;
    }

    private void OnBaseInAppsInitialized ()
    {
        Log.Info (gameObject, TAG, "Base InApps initialized");

        // Without live content the packs cannot be matched, so the listeners are not invoked yet.
        if (!LiveContent.IsInitialized) {
            return;
        }

        SetupInAppPurchasePacks ();
        baseInAppsInitialized.InvokeAndClear ();
    }

    private void OnInAppPurchaseManagerInitialized ()
    {
        Log.Info (gameObject, TAG, "InAppPurchaseManager initialized");

        if (!LiveContent.IsInitialized) {
            return;
        }

        SetupInAppPurchasePacks ();
        initialized.InvokeAndClear ();

        if (cachedServerPurchaseCompletedMessages.Count > 0) {
            Log.Info (gameObject, TAG, "InAppPurchaseManager processing cached completed messages: " + cachedServerPurchaseCompletedMessages.Count);
            // Each replay goes through the normal handler, consuming items and firing callbacks as
            // if the message had just arrived.
            foreach (InAppPurchaseCompletedMessage msg in cachedServerPurchaseCompletedMessages) {
                OnInAppPurchaseCompletedMessage (msg);
            }
        }
        // The queue is replaced rather than cleared after the loop has finished with it.
        cachedServerPurchaseCompletedMessages = new List<InAppPurchaseCompletedMessage> ();
    }

    private void SetupInAppPurchasePacks ()
    {
        // Clearing first rebuilds the packs from scratch, so the later full setup replaces what
        // the base setup produced.
        inAppPurchasePacks.Clear ();

        // Some of the private and conditional in app purchase packs are not part of the platform
        // store catalog hence missing from the platform's in-app purchase manager, so we need to
        // filter only the packs that are linked to the platform's in-app purchase manager
        foreach (InAppPurchaseShopItemContentModel inAppPurchasePack in LiveContent.AllInAppPurchasePacks) {
            Item item = GetItem (inAppPurchasePack.Id);

            if (item != null) {
                inAppPurchasePacks [inAppPurchasePack.Id] = new InAppPurchaseContentItemModel (inAppPurchasePack, item);
            }
        }
    }

    private void OnInAppPurchaseManagerInitializationFailed (InitializationFailureReason initializationFailureReason)
    {
        string msg = "InAppPurchaseManager initialization failed, reason: " + initializationFailureReason.ToString ();
        // Only UNKNOWN is logged, as an error; other reasons produce no output.
        switch (initializationFailureReason) {
        case InitializationFailureReason.UNKNOWN:
            Log.Error (gameObject, TAG, msg);
            break;
        }
    }

    private void OnInAppPurchaseManagerItemBought (Purchase purchasedItem)
    {
        // The purchase payload is sent as the receipt for the server to verify.
        SendInAppPurchaseVerifyReceiptRequest (purchasedItem.ItemId, purchasedItem.TransactionId, purchasedItem.Payload);
    }

    private void OnInAppPurchaseManagerBuyItemFailed (Item item, PurchaseFailureReason purchaseFailureReason)
    {

        string msg = "InAppPurchaseManager.BuyItem failed, reason: " + purchaseFailureReason.ToString ();
        switch (purchaseFailureReason) {
        case PurchaseFailureReason.USER_CANCELLED:
        case PurchaseFailureReason.UNKNOWN:
            Log.Warning (gameObject, TAG, msg);
            break;
        default:
            Log.Error (gameObject, TAG, msg);
            break;
        }
        // Every failure reason, user cancel included, ends the pending purchase with its failure
        // callback.
        SignalBuyItemFailed (item.Id);
    }

    private void SendInAppPurchaseInitRequest (string itemId)
    {
        // The throbber stays up until OnInAppPurchaseInitReply hides it.
        Game.WindowManager.ShowThrobber (true);
        Game.ConnectionManager.SendDataAndRegisterForAsynchronousReply<InAppPurchaseInitRequest, InAppPurchaseInitReply> (new InAppPurchaseInitRequest () {
            itemId = itemId,
            store = InAppPurchaseManager.Store.ToContentModel (),
            currency = itemId != null ? GetItemCurrency (itemId) : "",
            price = itemId != null ? (uint)(GetItem (itemId).Price * 100) : 0
        }, OnInAppPurchaseInitReply);
    }

    private void OnInAppPurchaseInitReply (InAppPurchaseInitReply inAppPurchaseInitReply)
    {
        Game.WindowManager.HideThrobber ();
        if (inAppPurchaseInitReply.result) {
            // The server's transaction id becomes the store payload and is later returned to the
            // server as the receipt.
            ProceedWithItemPurchase (inAppPurchaseInitReply.itemId, inAppPurchaseInitReply.txId);
        } else {
            SignalBuyItemFailed (inAppPurchaseInitReply.itemId);
        }
    }

    private void ProceedWithItemPurchase (string itemId, string payload)
    {
        // Listeners get the purchase data before the store flow starts.
        SignalPurchaseInitialized (itemId, payload);
        InAppPurchaseManager.BuyItem (itemId, payload);
    }
    
    private void SendInAppPurchaseVerifyReceiptRequest (string itemId, string transactionId, string receipt)
    {
        try {
            // The reply handler is empty; the result reaches the client as an
            // InAppPurchaseCompletedMessage.
            this.Game.ConnectionManager.SendDataAndRegister<InAppPurchaseVerifyReceiptRequest, InAppPurchaseVerifyReceiptReply> (new InAppPurchaseVerifyReceiptRequest () {
                itemId = itemId,
                store = InAppPurchaseManager.Store.ToContentModel (),
                transactionId = transactionId,
                receipt = receipt,
                currency = GetItemCurrency (itemId),
                countryCode = GetItemCountryCode ()
            }, (InAppPurchaseVerifyReceiptReply reply) => {

            }
                );
        } catch (Exception ex) {
            // Exceptions are logged at info level and not rethrown.
            Log.Info (gameObject, TAG, "InAppPurchaseManager failed init SendInAppPurchaseVerifyReceiptRequest : " + ex.Message);
        }
    }

    private void OnInAppPurchaseCompletedMessage (InAppPurchaseCompletedMessage inAppPurchaseCompletedMessage)
    {
        // Messages arriving before store setup are queued and replayed once the manager
        // initializes.
        if (!InAppPurchaseManager.IsInitialized) {
            cachedServerPurchaseCompletedMessages.Add (inAppPurchaseCompletedMessage);
            return;
        }

        switch (inAppPurchaseCompletedMessage.result) {
        case InAppPurchaseCompletedMessage.Result.SUCCESS:
            // The item is consumed before any event fires.
            InAppPurchaseManager.ConsumeItem (inAppPurchaseCompletedMessage.itemId);
            SignalPurchaseCompleted (inAppPurchaseCompletedMessage.itemId);
            // Currency packs raise inAppPurchaseRewardReceived with the pack's translation id,
            // falling back to the item id when the store did not list the pack; other packs raise
            // rewardReceived.
            if(LiveContent.GetInAppPurchasePack(inAppPurchaseCompletedMessage.itemId).IsCurrency) {
                var translationId = inAppPurchasePacks.ContainsKey(inAppPurchaseCompletedMessage.itemId) ? inAppPurchasePacks[inAppPurchaseCompletedMessage.itemId].TranslationId : inAppPurchaseCompletedMessage.itemId;
                inAppPurchaseRewardReceived.Invoke(new InAppPurchaseRewardModel(translationId, Game.RewardManager.Create(inAppPurchaseCompletedMessage.reward)));
            }
            else {
                rewardReceived.Invoke(Game.RewardManager.Create(inAppPurchaseCompletedMessage.reward));
            }
            
            // The success callback runs last, after every reward event.
            SignalItemBought (inAppPurchaseCompletedMessage.itemId);
            break;
        case InAppPurchaseCompletedMessage.Result.FAILURE_INVALID_RECEIPT:
            // An invalid receipt is consumed like a success, but the failure callback runs.
            InAppPurchaseManager.ConsumeItem (inAppPurchaseCompletedMessage.itemId);
            SignalBuyItemFailed (inAppPurchaseCompletedMessage.itemId);
            break;
        default:
            // Other results leave the item unconsumed.
            SignalBuyItemFailed (inAppPurchaseCompletedMessage.itemId);
            Log.Error (gameObject, TAG, "InAppPurchaseVerifyReceipt failed, reason: " + inAppPurchaseCompletedMessage.result);
            break;
        }
    }

    private void OnPurchaseWaitingForClaimReply (PurchaseWaitingForClaimReply purchaseWaitingForClaimReply)
    {
        // Any waiting-for-claim reply only triggers a connection refresh.
        Game.ConnectionManager.SendRefreshRequest ();
    }

    private void SignalItemBought (string itemId)
    {
        Root.GetInstance ().UnlockInput ();
        GetAndClearRequestCallbacks (itemId).SignalOk ();
    }

    private void SignalBuyItemFailed (string itemId)
    {
        Root.GetInstance ().UnlockInput ();
        GetAndClearRequestCallbacks (itemId).SignalFailed ();
    }

    /// <summary>
    /// Returns null when nothing is pending for the id; the entry is removed so a later BuyItem for
    /// the same id can start.
    /// </summary>
    private RequestCallbacks GetAndClearRequestCallbacks (string itemId)
    {
        RequestCallbacks requestCallbacks;
        if (buyItemCallbacks.TryGetValue (itemId, out requestCallbacks)) {
            buyItemCallbacks.Remove (itemId);
        }
        return requestCallbacks;
    }

    private void SignalPurchaseInitialized (string itemId, string transactionId)
    {
        var purchaseData = PurchaseDataModel.CreateFromItemWithTransactionId (GetItem (itemId), transactionId);
        // On CAFE_BAZAAR the content's price pack replaces the store item's price, and the item id
        // is used in both id fields of the rebuilt data.
        if (Store == Store.CAFE_BAZAAR && LiveContent.HasInAppPurchasePricePack (itemId)) {
            var pricePack = LiveContent.GetInAppPurchasePricePack (itemId);
            purchaseData = PurchaseDataModel.Create (transactionId, itemId, itemId, purchaseData.Category, (decimal)pricePack.Price, purchaseData.Quantity, purchaseData.CurrencyCode);
        }
        purchaseInitialized.Invoke (purchaseData);
    }

    private void SignalPurchaseCompleted (string itemId)
    {
        var purchaseData = PurchaseDataModel.CreateFromItem (GetItem (itemId));
        // Same price override as in SignalPurchaseInitialized, keeping the transaction id taken
        // from the item.
        if (Store == Store.CAFE_BAZAAR && LiveContent.HasInAppPurchasePricePack (itemId)) {
            var pricePack = LiveContent.GetInAppPurchasePricePack (itemId);
            purchaseData = PurchaseDataModel.Create (purchaseData.TransactionId, itemId, itemId, purchaseData.Category, (decimal)pricePack.Price, purchaseData.Quantity, purchaseData.CurrencyCode);
        }
        purchaseCompleted.Invoke (purchaseData);
    }

    private string GetItemCurrency (string itemId)
    {
        return GetItem (itemId).IsoCurrencyCode;
    }

    private string GetItemCountryCode ()
    {
        return Game.PlayerManager.Player.Profile.Country;
    }

    private Item GetItem (string itemId)
    {
        // Null while the store manager is not yet created, or when the store does not list the id.
        return InAppPurchaseManager?.GetItem (itemId);
    }
}
}
