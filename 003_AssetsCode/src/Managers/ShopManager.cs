/*
 * Keeps the shop's category models, runs purchases as a resource check followed by a server buy
 * request, and schedules refreshes for timed lure and booster offers. Handlers hooked up in
 * OnCreated react to content, player profile, payment packs, offer packs and gift code changes;
 * SetupShop builds the category list once and the other setup methods fill particular categories.
 * A purchase stores its callbacks in fields, pushes a state machine state with the price, and the
 * result returns through one of the public Signal methods, which runs the matching callback and
 * clears them. A second check started before the first is signalled replaces its stored callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Shop;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Dallato;
using ResourceType = Assets.Code.Enums.ResourceType;

namespace Assets.Code.Managers
{
	public class ShopManager : AbstractRequestGameManager
	{
		public event Action<IEnumerable<ShopCategoryModel>> shopUpdated;

		/// <summary>
		/// -1 means no refresh task is registered.
		/// </summary>
		private int refreshShopTimerId = -1;

		/// <summary>
		/// Callbacks of the pending resource check, set in DoCheckResources and cleared by
		/// CleanupAfterCheckResources.
		/// </summary>
		private Action<SinglePriceContentModel> onCheckResourcesOkCallback = null;
		private Action onCheckResourcesFailCallback = null;

		/// <summary>
		/// Enter model handed to the in-app callback; cleanup leaves it set until the next check
		/// overwrites it.
		/// </summary>
		private ShopEnterModel goToShopModel = null;
		private Action<ShopEnterModel> onCheckResourcesGoToInAppPurchaseCallback = null;
		
		/// <summary>
		/// Success callback of the pending buy request, set in SendBuyRequest and consumed by
		/// OnBuyReply.
		/// </summary>
		private OrderedDelegate<ClaimableRewardModel> lastOnOk = new OrderedDelegate<ClaimableRewardModel>();
		private Dictionary<string, BoosterShopItemModel> _allBoostersInShop;
		/// <summary>
		/// Built on first access from live content, keyed by booster Id; ToDictionary throws if two
		/// boosters share an Id.
		/// </summary>
		private Dictionary<string, BoosterShopItemModel> allBoostersInShop {
			get {
				if(_allBoostersInShop == null) {
					_allBoostersInShop = LiveContent.AllBoostersInShop.ToDictionary(b => b.Id, b => new BoosterShopItemModel(b, Game.PlayerManager.Player.Backpack));
				}
				return _allBoostersInShop;
			}
		}
		private ShopNewItemsModel newItemsModel = new ShopNewItemsModel();
		/// <summary>
		/// SetupInAppPurchasePacks runs once Count has been called twice: from InitData and from
		/// the payment manager's baseInAppsInitialized event.
		/// </summary>
		private Counter inAppPurchuaseInitCounter = new Counter(2); //one for content, one for IAPpack initialize

		public override void OnCreated()
		{
			base.OnCreated();
			Game.FisheryManager.lastUnlockedFisheryUpdatedEvent += OnLastUnlockedFisheryUpdaded;
			Game.PaymentManager.baseInAppsInitialized += inAppPurchuaseInitCounter.Count;
			Game.PlayerManager.initData += InitData;
			inAppPurchuaseInitCounter.counterCompletedEvent += SetupInAppPurchasePacks;
			Game.OfferPackManager.offersChanged += SetupOfferPacks;
			Game.GiftCodeManager.giftCodeChanged += SetupGiftCode;
			ResponseListener<ShopAdditionalItemsMessage>.ResponseAfterPlayerInit(HandleShopAdditionalLureItemsMessage, Game.PlayerManager, Game.ConnectionManager);
		}

		/// <summary>
		/// If the check approves a single price, the buy request is sent with that price; the enter
		/// model records a resource deficiency for this item's id.
		/// </summary>
		public void Buy(IShopItem shopItem, Action<ClaimableRewardModel> onBuyOk, Action onBuyFailed, Action<ShopEnterModel> onBuyGoToInAppPurchase)
		{
			CheckResources(shopItem.Price, price =>
			{
				SendBuyRequest(shopItem, price, onBuyOk, onBuyFailed);
			}, onBuyFailed, onBuyGoToInAppPurchase, ShopEnterModel.FromResourceDeficiency.ToBuyShopItem(shopItem.Id));
		}

		/// <summary>
		/// On missing resources this overload opens the in-app purchase category of the shop.
		/// </summary>
		public void Buy(IShopItem shopItem, Action<ClaimableRewardModel> onBuyOk, Action onBuyFailed)
		{
			Buy(shopItem, onBuyOk, onBuyFailed, GoToShopAndShowInAppPurchase);
		}

		private void RefreshShop()
		{
			Game.ConnectionManager.SendRefreshRequest();
		}

		private void HandleShopAdditionalLureItemsMessage(ShopAdditionalItemsMessage items)
		{
			// The count accumulates across messages instead of being replaced.
			newItemsModel.NewItemsCount += items.lures.Sum(e => e.newItemsCount) + items.premiumBoosters.Sum(e => e.newItemsCount);
			// The refresh fires at the shortest lifetime of all groups; for lure lifetimes 30 and
			// 60 and no booster groups this is Math.Min(30, Int32.MaxValue) = 30.
			RegisterRefreshShopTask(Math.Min(getRefreshTime(items.lures), getRefreshTime(items.premiumBoosters)));
			// The non-short-circuit | makes both categories update even when the lure category
			// already reports a change.
			if(LureCategory.UpdateAndCheckForNew(items.lures) | BoosterCategory.Update(items, allBoostersInShop))
				SignalShopUpdated();
		}

		private int getRefreshTime(List<ShopAdditionalItemsGroupMessage> msg)
		{
			// An empty list contributes no expiry, so Int32.MaxValue never wins the Math.Min
			// against a real lifetime.
			if(msg.Count <= 0) {
				return Int32.MaxValue;
			}

			return msg.Min(e => e.lifetime);
		}

		private void RegisterRefreshShopTask(int delay)
		{
			// Removing the old task first keeps at most one refresh pending.
			UnregisterRefreshShopTask();
			refreshShopTimerId = Timer.AddTask(RefreshShop, delay, false);
		}

		private void UnregisterRefreshShopTask()
		{
			Timer.RemoveTask(refreshShopTimerId);
			refreshShopTimerId = -1;
		}

		private void SignalShopUpdated()
		{
			// The event is null while nothing is subscribed.
			if(shopUpdated != null) {
				shopUpdated(ShopCategories);
			}
		}

		public void CheckResources(PriceContentModel price, Action<SinglePriceContentModel> onCheckResourcesOkCallback, ShopEnterModel shopEnterModel)
		{
			CheckResources(price, onCheckResourcesOkCallback, null, GoToShopAndShowInAppPurchase, shopEnterModel);
		}

		public void CheckResources(PriceContentModel price, Action<SinglePriceContentModel> onCheckResourcesOkCallback, Action onCheckResourcesFailCallback, ShopEnterModel shopEnterModel)
		{
			CheckResources(price, onCheckResourcesOkCallback, onCheckResourcesFailCallback, GoToShopAndShowInAppPurchase, shopEnterModel);
		}

		public void CheckResources(PriceContentModel price, Action<SinglePriceContentModel> onCheckResourcesOkCallback, Action onCheckResourcesFailCallback, Action<ShopEnterModel> onBuyGoToInAppPurchase, ShopEnterModel shopEnterModel)
		{
			DoCheckResources(price, onCheckResourcesOkCallback, onCheckResourcesFailCallback, onBuyGoToInAppPurchase, shopEnterModel);
		}

		public override void OnGameModelAvailable()
		{
			base.OnGameModelAvailable();

			// Only BUFF items get lock models, and only items whose LockId is known to the lock
			// feature manager.
			GetCategory(ShopItemType.BUFF).ShopItems.ForEach(x => SetupLockFeatureModel(x));
		}

		private void DoCheckResources(PriceContentModel price, Action<SinglePriceContentModel> onCheckResourcesOkCallback, Action onCheckResourcesFailCallback, Action<ShopEnterModel> onCheckResourcesGoToInAppPurchaseCallback, ShopEnterModel shopEnterModel)
		{
			// Stored in fields because the outcome arrives later through the Signal methods, not
			// as a return value.
			this.onCheckResourcesOkCallback = onCheckResourcesOkCallback;
			this.onCheckResourcesFailCallback = onCheckResourcesFailCallback;
			this.onCheckResourcesGoToInAppPurchaseCallback = onCheckResourcesGoToInAppPurchaseCallback;
			this.goToShopModel = shopEnterModel;

			Game.GameStateMachine
				.AddState<CheckResourcesForDefaultPriceState>()
				.Setup(price);
		}

		public void NotifyShopEnter(ShopEnterModel model)
		{
			Game.ConnectionManager.SendData(model.ToProto());
		}
		
		public bool HasResources(ResourceType resourceType, int amount)
		{
			// An equal amount is enough: 100 of a resource against a price of 100 returns true.
			return Game.PlayerManager.Player.Resources.GetResource(resourceType).Amount >= amount;
		}

		public bool HasResources(SinglePriceContentModel price)
		{
			return HasResources(price.ResourceType, price.Price);
		}

		public void SignalCheckResourcesSucceeded(SinglePriceContentModel price)
		{
			// Unlike the fail path there is no null check, so a check must have set this callback
			// first.
			onCheckResourcesOkCallback(price);
			CleanupAfterCheckResources();
		}

		public void SignalCheckResourcesFailed()
		{
			// The fail callback may be null, as the three-argument CheckResources overload passes.
			if(onCheckResourcesFailCallback != null) {
				onCheckResourcesFailCallback();
			}
			CleanupAfterCheckResources();
		}

		public void SignalCheckResourcesGoToInAppPurchase()
		{
			// Passes the enter model saved when the check started.
			onCheckResourcesGoToInAppPurchaseCallback(goToShopModel);
			CleanupAfterCheckResources();
		}

		private void CleanupAfterCheckResources()
		{
			this.onCheckResourcesOkCallback = null;
			this.onCheckResourcesFailCallback = null;
			this.onCheckResourcesGoToInAppPurchaseCallback = null;
		}

		public void GoToShopAndShowInAppPurchase(ShopEnterModel enterModel)
		{
			Game.GameStateMachine
				.AddState<ShopWindowState>()
				.ShowCategory(ShopItemType.IN_APP_PURCHASE)
				.SetupEnterModel(enterModel)
			;
		}

		private void OnLastUnlockedFisheryUpdaded(FisheryModel lastFishery)
		{
			// Reading allBoostersInShop builds the dictionary if it does not exist yet.
			allBoostersInShop.Values.ForEach(b => b.SetupLastFishery(lastFishery));
			ShopCategories.ForEach(shopCategory => shopCategory.SetupLastFishery(lastFishery));
		}

		private void SetupShop()
		{
			// Built only once, so the content, profile, in-app, offer and gift code paths can
			// reach this in any order.
			if(ShopCategories == null) {
				ShopCategories = LiveContent.AllShopCategories.Select(InitCategory).ToList();
			}
		}

		private ShopCategoryModel InitCategory(ShopCategoryContentModel model)
		{
			// Lure and booster categories are also kept in properties so additional-items messages
			// can update them directly.
			switch(model.ShopItemType) {
			case ShopItemType.LURE:
				LureCategory = new LureShopCategoryModel(model, Game.PlayerManager.Player.Backpack, LiveContent.AllShopRewardedAds);
				return LureCategory;
			case ShopItemType.BOOSTER:
				BoosterCategory = new BoosterShopCategoryModel(model, Game.PlayerManager.Player.Backpack, LiveContent.AllShopRewardedAds);
				return BoosterCategory;
			}
			return new ShopCategoryModel(model, Game.PlayerManager.Player.Backpack, LiveContent.AllShopRewardedAds);
		}

		private void SetupLockFeatureModel(IShopItem item)
		{
			string lockID = item.LockId;
			if(Game.LockFeatureManager.HasLockFeature(lockID)) {
				LockFeature.LockFeatureModel lockModel = Game.LockFeatureManager.GetLockModel(lockID);
				item.SetupLockFeatureModel(lockModel);
			}
		}

		public override void SetupWithContentModel()
		{
			base.SetupWithContentModel();
			SetupShop();
		}

		private void SetupInAppPurchasePacks()
		{
			SetupShop();
			// Only currency packs are listed, each paired with its live content entry looked up by
			// id.
			List<IShopItem> inAppPurchasePacks = Game.PaymentManager.InAppPurchasePacks.Where(inApp => inApp.IsCurrency).Select(inAppPurchasePack => new InAppPurchaseShopItemModel(LiveContent.GetInAppPurchasePack(inAppPurchasePack.Id), inAppPurchasePack, Game.PaymentManager) as IShopItem).ToList();
			InAppPurchaseCategory.Setup(inAppPurchasePacks, LiveContent.AllShopRewardedAds);
		}

		private void SetupOfferPacks()
		{
			// Offer changes arriving before live content is initialized are ignored.
			if(!LiveContent.IsInitialized)
				return;
			SetupShop();
			List<IShopItem> items = Game.OfferPackManager.OfferPacks.ConvertAll(b => new OfferPackShopItemModel(b) as IShopItem);
			// Shop bundles go into the offer pack category after the offer packs.
			items.AddRange(Game.OfferPackManager.ShopBundles.ConvertAll(b => new ShopBundleShopItemModel(b) as IShopItem));
			OfferPackCategory.Setup(items, LiveContent.AllShopRewardedAds);
			SignalShopUpdated();
		}

		private void SetupGiftCode(int giftCodeSecondsLeft)
		{
			if(!LiveContent.IsInitialized)
				return;
			SetupShop();
			List<IShopItem> items = new List<IShopItem>();
			// First throws if live content has no gift code for the shop.
			var inShop = LiveContent.AllGiftCodesInShop.First();
			// The gift code is re-added with the new seconds only if the category already holds
			// it; otherwise the category is set to an empty list.
			if(GiftCodeCategory.GetShopItem(inShop.Id) != null) {//exists already in shop so let's add the right amount of seconds an replace it...
				inShop.secondsLeft = giftCodeSecondsLeft;
				items.Add(new GiftCodeShopItemModel(inShop));
			}
			GiftCodeCategory.Setup(items,new List<ShopPackAdRewardedContentModel>());
			SignalShopUpdated();
		}

		private void SendBuyRequest(IShopItem shopItem, SinglePriceContentModel price, Action<ClaimableRewardModel> onOk, Action onFailed)
		{
			// Stored before sending so the reply handler can reach it.
			lastOnOk.Set(onOk);
			// Shop bundles and offer packs use a different request and reply type from other
			// items.
			if(shopItem.ShopItemType == ShopItemType.SHOP_BUNDLE || shopItem.ShopItemType == ShopItemType.OFFER_PACK) {
				SendGeneralRequest<PurchaseOfferedBundle, PurchaseOfferedBundleReply>(new PurchaseOfferedBundle() { id = shopItem.Id, priceId = price.Id }, OnBuyReply, null, onFailed);
				return;
			}
			SendGeneralRequest<BuyRequest, BuyReply>(new BuyRequest() { packId = shopItem.Id, priceId = price.Id }, OnBuyReply, null, onFailed);
		}

		private void OnBuyReply(BuyReply buyReply)
		{
			// The reward is created only on success, and InvokeAndClear drops the stored callback
			// afterwards.
			OnGeneralReply<BuyReply>(buyReply.result);
			if(buyReply.result) {
				lastOnOk.InvokeAndClear(Game.RewardManager.Create(buyReply.reward));
			}
		}

		private void OnBuyReply(PurchaseOfferedBundleReply reply)
		{
			// This reply is reported as success, and Invoke leaves the callback stored, unlike the
			// BuyReply path.
			OnGeneralReply<PurchaseOfferedBundleReply>(true);
			lastOnOk.Invoke(Game.RewardManager.Create(reply.reward));
		}

		private void InitData(MyProfileReply obj)
		{
			// Categories are built once the profile arrives; this is one of the two counts that
			// trigger in-app pack setup.
			SetupShop();
			inAppPurchuaseInitCounter.Count();
		}

		public IShopItem GetChallengeBundle(string bundleId)
		{
			// Bundles are looked up in the offer pack category, where SetupOfferPacks places them.
			return OfferPackCategory.GetShopItem(bundleId);
		}

		/// <summary>
		/// Null until SetupShop runs.
		/// </summary>
		public List<ShopCategoryModel> ShopCategories { get; private set; }

		public ShopCategoryModel InAppPurchaseCategory { get { return GetCategory(ShopItemType.IN_APP_PURCHASE); } }
		public ShopCategoryModel ShopBundleCategory { get { return GetCategory(ShopItemType.SHOP_BUNDLE); } }
		public ShopCategoryModel OfferPackCategory { get { return GetCategory(ShopItemType.OFFER_PACK); } }
		public ShopCategoryModel BuffCategory { get { return GetCategory(ShopItemType.BUFF); } }
		public ShopCategoryModel GiftCodeCategory { get { return GetCategory(ShopItemType.GIFT_CODE); } }

		private LureShopCategoryModel LureCategory { get; set; }
		private BoosterShopCategoryModel BoosterCategory { get; set; }

		/// <summary>
		/// Returns the first category of that type or null; throws while ShopCategories is still
		/// null.
		/// </summary>
		private ShopCategoryModel GetCategory(ShopItemType type)
		{
			return ShopCategories.Find(category => category.ShopItemType == type);
		}

		public ShopNewItemsModel NewItemsModel { get { return newItemsModel; } }
	}
}
