/*
 * Displays one shop offer in a reusable slot and turns taps and button clicks into preview, buy or
 * popup actions. OnModelUpdated first resets the widget states that item types share, then runs a
 * setup step chosen by ShopItemType, then configures the buy and pay buttons and the price. The
 * owner drives the Before/After preview calls, which move viewState from SLOT through SWITCHING to
 * PREVIEW and back. That state decides whether a select click asks for a preview or a purchase,
 * and whether the lure timer shows. AnimateAfterBuy and SelectAnimation hold a finish callback and
 * an input lock, which destroy and disable release.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.AdvancedInjectors;
using Dallato;
using Dallato.Input.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {

	public class ShopItemSlot : UpdatableElement<IShopItem>, IShopItemSlot {
		
		/// <summary>
		/// These three read-only properties expose the serialized layout roots to callers.
		/// </summary>
		public Widget PreviewRoot {
			get {
				return previewRoot;
			}
		}

		public Widget PriceRoot {
			get {
				return priceRoot;
			}
		}

		public Widget PaymentRoot {
			get {
				return paymentRoot;
			}
		}

		[SerializeField]
		private SingleShopItemSlotStateSwitch typeStateSwitch = null;

		[SerializeField]
		private LureCardAdvancedInjector cardInjector = null;

		[SerializeField]
		private PriceButtonAdvancedInjector buyButton = null;

		[SerializeField]
		private ButtonAdvancedInjector payButton = null;

		[SerializeField]
		private LockitTextContent itemName = null;

		[SerializeField]
		private AssetBundleSpriteQuadContent icon = null;

		[SerializeField]
		private RewardAmountTextContent amountText = null;

		[SerializeField]
		private ShopIconSizeStateSwitch iconSizeStateSwitch = null;

		[SerializeField]
		private TimerTextContent lureRefreshTime = null;

		[SerializeField]
		private Animator animator = null;

		[SerializeField]
		private TimerTextContent premiumItemTimer = null;

		[SerializeField]
		private TextContent premiumItemLeftAmount = null;

		[SerializeField]
		private ToggleStateSwitch premiumItemStateSwitch = null;

		/// <summary>
		/// Lookup table filled in the inspector. SetupBooster matches entries by BoosterType
		/// string, and First throws InvalidOperationException if no entry matches the booster being
		/// shown.
		/// </summary>
		[SerializeField]
		private BoosterIconSize[] boosterIconSize = null;

		[SerializeField]
		private ShopSlotBackgroundAdvancedInjector backgroundInjector = null;

		[SerializeField]
		private ToggleStateSwitch mostPopularStateSwitch = null;

		[SerializeField]
		private BoosterCardInsideElementAdvancedInjector[] rarityCards = null;

		[SerializeField]
		private RewardAmountTextContent boosterTotalCardsAmountText = null;

		[SerializeField]
		private RewardAmountTextContent lureLeftText = null;

		[SerializeField]
		private TextContent cardsInPackAmount = null;

		[SerializeField]
		private PackLayout boosterRarityCardPackLayout = null;

		[SerializeField]
		private Widget previewRoot = null;

		[SerializeField]
		private Widget priceRoot = null;

		[SerializeField]
		private Widget paymentRoot = null;

		[SerializeField]
		private PriceElement price = null;

		[SerializeField]
		private ElementVisibilityStateSwitch hcParticles = null;

		[SerializeField]
		private ElementVisibilityStateSwitch visibilityStateSwitch = null;

		[SerializeField]
		private ToggleStateSwitch cardsAmountLabelStateSwitch = null;

		[SerializeField]
		private ElementVisibilityStateSwitch showAddStateSwitch = null;

		[SerializeField]
		private ElementVisibilityStateSwitch inPreviewStateSwitch = null;

		[SerializeField]
		private ToggleStateSwitch scaleSwitch = null;

		[SerializeField]
		private DraftCardsStateSwitchAdvancedInjector draftCardsStateSwitch = null;

		[SerializeField]
		private RodInfoElementInjector rodCard = null;

		[SerializeField]
		private TimerTextContent giftCodeTimerText = null;

		/// <summary>
		/// Captured in Awake so OnModelUpdated can undo the text color that SetupBooster applies
		/// when the slot is reused.
		/// </summary>
		private Color initNameColor;
		
		/// <summary>
		/// Makes sure the lure card's click handler is attached only once. Without it, every model
		/// update would add another lambda, and one tap would run OnTap several times.
		/// </summary>
		private bool cardCreated = false;

		public event Action<IShopItemSlot, IShopItem> showPreview;
		public event Action<IShopItemSlot, IShopItem> buy;
		public event Action hidePreview;

		/// <summary>
		/// Both buttons share one click handler, and taps on the slot or on its icon both reach
		/// OnTap.
		/// </summary>
		private void Awake() {
			buyButton.clicked += OnSelectButtonClicked;
			payButton.clicked += OnSelectButtonClicked;
			rodCard.Component.clicked += OnRodClicked;
			initNameColor = itemName.Color;
			Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
			Util.GetGestureHandlers(icon.gameObject).tap.Add(OnTap);
		}

		/// <summary>
		/// If the slot is destroyed during the purchase animation, the state-exit listener never
		/// fires, so the pending finish callback is run here and the caller is not left waiting.
		/// </summary>
		protected override void OnDestroy() {
			base.OnDestroy();
			if (isBuyingAnimationOn) {
				OnBoughtAnimationFinished();
			}
		}

		/// <summary>
		/// Deactivating the GameObject stops SelectAnimationCoroutine before it reaches its own
		/// UnlockInput. The lock it took is released here, and the flag is cleared so the release
		/// happens only once.
		/// </summary>
		protected override void OnDisable() {
			base.OnDisable();
			if (isSelectInputBlocked) {
				isSelectInputBlocked = false;
				global::Dallato.Root.GetInstance().UnlockInput();
			}
		}

		/// <summary>
		/// Slots are reused across item types, so every type-specific widget state is reset to its
		/// default first. Without this, a booster's frame color or a sold-out lure's hidden state
		/// would carry over to the next item.
		/// </summary>
		protected override void OnModelUpdated() {
			inPreviewStateSwitch.Visible = IsInPreview;
			backgroundInjector.Component.SetupColor(Color.white);
			itemName.Color = initNameColor;
			visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.BASIC);
			premiumItemStateSwitch.Switch(false);
			// Lures keep the timer's current visibility; every other type hides it.
			ChangeLureTimeVisible(model.ShopItemType == ShopItemType.LURE && lureRefreshTime.gameObject.activeSelf);
			cardsAmountLabelStateSwitch.Switch(false);
			draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.BASIC);

			if (buyButton.Component != null) {
				buyButton.Component.SetEnabled(true);
			}
			if (payButton.Component != null) {
				payButton.Component.SetEnabled(true);
			}

			// The as-casts assume the concrete model class matches ShopItemType. A mismatch would
			// pass null into the setup method.
			if (model.ShopItemType == ShopItemType.LURE) {
				SetupLureItem(model as LureShopItemModel);
			} else if (model.ShopItemType == ShopItemType.PREMIUM_BOOSTER) {
				SetupPremiumBooster(model as PremiumBoosterShopItemModel);
			} else if (model.ShopItemType == ShopItemType.BOOSTER) {
				SetupBooster(model as BoosterShopItemModel);
			} else if (model.ShopItemType == ShopItemType.GIFT_CODE) {
				SetupGiftCode(model as GiftCodeShopItemModel);
			} else {
				SetupStandardItem(model);
			}

			// In-app purchases show the pay button with the store price text and feed the in-app
			// price to the price element. Other types, except gift codes, show the buy button with
			// the default price. Gift codes skip both branches.
			if (model.ShopItemType == ShopItemType.IN_APP_PURCHASE) {
				payButton.Component.SetupTextPermanent(model.PriceText);
				payButton.gameObject.SetActive(true);
				buyButton.gameObject.SetActive(false);
				SetupPrice(null, (model as InAppPurchaseShopItemModel).InAppPrice);
				icon.AssetBundleEntryModel = model.LargeIcon;
				hcParticles.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
			} else if (model.ShopItemType != ShopItemType.GIFT_CODE) {
				payButton.gameObject.SetActive(false);
				buyButton.gameObject.SetActive(true);
				buyButton.Setup(model.DefaultPrice);
				SetupPrice(Helper.SafeCast(model.Price, p => p.DefaultPrice), null);
				hcParticles.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
			}

			// These checks run after the branches above, so they override any button activation
			// done there. Ad items get no button, and taps on them in preview buy instead.
			if (model.IsAd) {
				payButton.gameObject.SetActive(false);
				buyButton.gameObject.SetActive(false);
			}

			// For a buyable item this reactivates priceRoot, which also undoes the hide that
			// SetupGiftCode applies.
			if (!model.IsBuyable) {
				payButton.gameObject.SetActive(false);
				buyButton.gameObject.SetActive(false);
				priceRoot.gameObject.SetActive(false);
			} else {
				priceRoot.gameObject.SetActive(true);
			}

			amountText.SetAmount(model.ElementsAmount);
			mostPopularStateSwitch.Switch(model.MostPopular);
		}

		/// <summary>
		/// A regular price takes precedence over an in-app price. Only when both are null does the
		/// add state become visible instead of the price.
		/// </summary>
		private void SetupPrice(SinglePriceContentModel price, InAppPriceModel inAppPrice) {
			if (price != null) {
				showAddStateSwitch.Visible = false;
				this.price.Setup(price);
			} else if (inAppPrice != null) {
				showAddStateSwitch.Visible = false;
				this.price.Setup(inAppPrice);
			} else {
				showAddStateSwitch.Visible = true;
			}
		}

		private void SetupGiftCode(GiftCodeShopItemModel model) {
			typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.GIFT_CODE);
			priceRoot.gameObject.SetActive(false);
			giftCodeTimerText.SetupTimestamp(model.secondsLeft);
		}

		/// <summary>
		/// The remaining Amount decides the sold-out look: at zero, the content and count label are
		/// hidden and both buttons are disabled.
		/// </summary>
		private void SetupLureItem(LureShopItemModel model) {
			cardsAmountLabelStateSwitch.Switch(true);
			typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.CARD_SLOT);
			cardInjector.Component.SetupInShop(model.Lure);
			lureRefreshTime.Timestamp = model.NextCardsTimestamp;
			SetupLureTimerVisible();
			lureLeftText.Text = model.Amount.ToString();
			visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
			cardsInPackAmount.Text = Lockit.GetLockit("CARDS:") + " " + model.ContentAmount;
			if (!cardCreated) {
				cardCreated = true;
				cardInjector.Component.clicked += card => {
					OnTap();
				};
			}
			draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.THREE_CARDS);
			// If the amount is zero, the buttons only get disabled, so OnModelUpdated may later
			// reactivate their GameObjects while they stay unclickable.
			if (model.Amount > 0) {
				buyButton.Component.SetEnabled(true);
			} else {
				visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
				cardsAmountLabelStateSwitch.Switch(false);
				buyButton.Component.SetEnabled(false);
				payButton.Component.SetEnabled(false);
			}
		}

		/// <summary>
		/// The timer shows only while the slot is in the SLOT state and the item has a category
		/// label id, so it hides while switching and in preview.
		/// </summary>
		private void SetupLureTimerVisible() {
			ChangeLureTimeVisible(model.ShopCategoryLabelTranslationId != null && IsInSlot);
		}

		private void ChangeLureTimeVisible(bool visible) {
			lureRefreshTime.gameObject.SetActive(visible);
		}

		private void SetupPremiumBooster(PremiumBoosterShopItemModel model) {
			typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.BOOSTER);
			PremiumBoosterShopItemModel premiumBoosterModel = model;
			premiumItemTimer.Timestamp = premiumBoosterModel.NextCardsTimestamp;
			icon.AssetBundleEntryModel = premiumBoosterModel.LargeIcon;
			premiumItemLeftAmount.Text = premiumBoosterModel.Amount.ToString();
			premiumItemStateSwitch.Switch(true);
			itemName.Text = model.TranslationId;
			SetupDraftIcon(model.Booster.DraftAmount);
			// A premium booster that cannot be bought has its content hidden as well as its
			// buttons.
			if (!model.IsBuyable) {
				visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
			}
		}

		/// <summary>
		/// A booster with a specified rod card shows the rod layout and returns early, skipping the
		/// name, icon, frame color and draft icon.
		/// </summary>
		private void SetupBooster(BoosterShopItemModel item) {
			BoosterShopItemModel boosterModel = item;
			if (boosterModel.SpecifiedRodCard != null) {
				typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.ROD_CARD);
				rodCard.Component.Setup(boosterModel.SpecifiedRodCard);
				return;
			}
			typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.BOOSTER);
			itemName.Text = item.TranslationId;
			icon.AssetBundleEntryModel = item.LargeIcon;
			// Picks the icon size configured for this booster type.
			iconSizeStateSwitch.Switch(this.boosterIconSize.First<BoosterIconSize>((BoosterIconSize b) => b.BoosterType == boosterModel.BoosterType).Size);
			backgroundInjector.Component.SetupColor(boosterModel.FrameColor);
			itemName.Color = boosterModel.TextColor;
			SetupDraftIcon(item.Booster.DraftAmount);
		}

		/// <summary>
		/// Only a draft amount of 2 or 3 gets its own icon state; any other value falls back to
		/// BASIC.
		/// </summary>
		private void SetupDraftIcon(int draftAmount) {
			if (draftAmount == 2) {
				draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.TWO_CARDS);
			} else if (draftAmount == 3) {
				draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.THREE_CARDS);
			} else {
				draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.BASIC);
            }
		}

		private void SetupStandardItem(IShopItem item) {
			typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE);
			itemName.Text = item.TranslationId;
			icon.AssetBundleEntryModel = item.LargeIcon;
			iconSizeStateSwitch.Switch(ShopIconSizeStateSwitch.State.LARGE);
		}

		/// <summary>
		/// Maps item types to slot layouts. GIFT_CODE and any unlisted value throw
		/// ArgumentException.
		/// </summary>
		private SingleShopItemSlotStateSwitch.State Convert(ShopItemType type) {
			switch (type) {
				case ShopItemType.BOOSTER: 
					return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
				case ShopItemType.BUFF:
					return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
				case ShopItemType.GEAR:
					return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
				case ShopItemType.IN_APP_PURCHASE:
					return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
				case ShopItemType.LURE:
					return SingleShopItemSlotStateSwitch.State.CARD_SLOT;
				case ShopItemType.PREMIUM_BOOSTER:
					return SingleShopItemSlotStateSwitch.State.BOOSTER;
				case ShopItemType.SOFT_CURRENCY:
					return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
				default:
					throw new ArgumentException();
			}
		}
		
		/// <summary>
		/// True while an AnimateAfterBuy callback is waiting for the animator to leave the purchase
		/// state.
		/// </summary>
		private bool isBuyingAnimationOn = false;
		private bool isSelectInputBlocked = false;
		
		private Action onBoughtAnimationFinished = null;

		/// <summary>
		/// The end of the animation is detected through the exited state's hash, so the animator
		/// state must have the same name as the trigger. A second call replaces the stored
		/// callback, so the earlier one never runs.
		/// </summary>
		public void AnimateAfterBuy(Action onFinish) {
			string triggerName = model.ShopItemType == ShopItemType.LURE ? "lurePurchaseConfirm" : "purchaseConfirm";
			animator.SetTrigger(triggerName);
			this.onBoughtAnimationFinished = onFinish;
			isBuyingAnimationOn = true;
			animator.GetBehaviour<Controllers.Animators.OnStateExitEventAnimatorBehaviour>().SetListener(hash => {
				if (hash == Animator.StringToHash(triggerName)) {
					isBuyingAnimationOn = false;
					OnBoughtAnimationFinished();
				}
			});
		}

		/// <summary>
		/// Invokes the callback once and then clears it, so a later OnDestroy cannot run it again.
		/// </summary>
		private void OnBoughtAnimationFinished() {
			if (onBoughtAnimationFinished != null) {
				onBoughtAnimationFinished();
				onBoughtAnimationFinished = null;
			}
		}

		public void SelectAnimation() {
			StartCoroutine(SelectAnimationCoroutine());
		}

		/// <summary>
		/// Blocks global input for scaleSwitch.TransitionDuration seconds while the slot scales up,
		/// then scales it back. Without a scaleSwitch, the coroutine does nothing.
		/// </summary>
		private IEnumerator SelectAnimationCoroutine() {
			if (scaleSwitch != null) {
				global::Dallato.Root.GetInstance().BlockInput();
				isSelectInputBlocked = true;
				scaleSwitch.Switch(true);
				yield return new WaitForSeconds(scaleSwitch.TransitionDuration);
				scaleSwitch.Switch(false);
				isSelectInputBlocked = false;
				global::Dallato.Root.GetInstance().UnlockInput();
			}
		}

		/// <summary>
		/// Outside preview, including during SWITCHING, a click asks the owner to show a preview.
		/// Only in PREVIEW does a click raise buy.
		/// </summary>
		private void OnSelectButtonClicked() {
			if (IsInPreview) {
				if (buy != null) {
					buy(this, model);
				}
			} else {
				if (showPreview != null) {
					showPreview(this, model);
				}
			}
		}

		/// <summary>
		/// Adapter for the gesture handler list. The return value reports whether OnTap acted.
		/// </summary>
		private bool OnTap(TapInfo ti) {
			return OnTap();
		}

		/// <summary>
		/// One inspector row that pairs a booster type string with the icon size to use for it.
		/// </summary>
		[Serializable]
		class BoosterIconSize {
			public string BoosterType = "";

			public ShopIconSizeStateSwitch.State Size;
		}

		/// <summary>
		/// Returns false for models that are not boosters, so the tap counts as unhandled.
		/// Otherwise the popup model is handed to the nearest parent Window.
		/// </summary>
		private bool OpenBoosterPopup() {
			BoosterModel booster;
			bool isPremiumBooster;
			GetBooster(out booster, out isPremiumBooster);
			if (booster != null) {
				BoosterPopupModel boosterPopupModel = new BoosterPopupModel(booster.BoosterParams, booster.TranslationId, booster.LargeIcon, this.Model);
				GetWindow().OnBoosterTapped(boosterPopupModel);
				return true;
			}
			return false;
		}

		private bool OpenGiftCodePopup() {
			Game.Instance.GameStateMachine.AddState<GiftCodeWindowState>();
			return true;
		}

		private Window GetWindow() {
			return this.gameObject.GetComponentInParent<Window>();
		}

		/// <summary>
		/// Tries the regular booster model first, then the premium one. If neither matches, the
		/// result is null and the flag false.
		/// </summary>
		private void GetBooster(out BoosterModel result, out bool isPremiumBooster) {
			BoosterShopItemModel b = this.model as BoosterShopItemModel;
			if (b != null) {
				isPremiumBooster = false;
				result = b.Booster;
				return;
			}
			PremiumBoosterShopItemModel p = this.model as PremiumBoosterShopItemModel;
			if (p != null) {
				isPremiumBooster = true;
				result = p.Booster;
				return;
			}
			isPremiumBooster = false;
			result = null;
		}

		private void OnRodClicked(RodModel rod) {
			OnTap();
		}

		/// <summary>
		/// Boosters open their popup and gift codes open their window whatever the preview state.
		/// Otherwise, in preview a tap hides the preview, or buys directly for ads; in the slot
		/// state a buyable item with a listener asks for a preview. Returns false when nothing was
		/// done.
		/// </summary>
		private bool OnTap() {
			if (Model.ShopItemType == ShopItemType.PREMIUM_BOOSTER || Model.ShopItemType == ShopItemType.BOOSTER) {
				return OpenBoosterPopup();
			} else if (Model.ShopItemType == ShopItemType.GIFT_CODE) {
				return OpenGiftCodePopup();
			} else if (IsInPreview) {
				if (!model.IsAd) {
					return HidePreview();
				} else {
					if (buy != null) {
						buy(this, model);
					}
					return true;
				}
			} else if (model.IsBuyable && showPreview != null) {
				showPreview(this, model);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns false when nobody listens, so the tap counts as unhandled.
		/// </summary>
		private bool HidePreview() {
			if (hidePreview != null) {
				hidePreview();
				return true;
			}
			return false;
        }
		
		private enum ViewState {
			SLOT, SWITCHING, PREVIEW
		}

		/// <summary>
		/// Starts in SLOT. Only the four Before/After preview methods change it.
		/// </summary>
		private ViewState viewState = ViewState.SLOT;

		/// <summary>
		/// Leaving SLOT makes IsInSlot false, so re-evaluating here hides a lure's timer during the
		/// transition.
		/// </summary>
		public void BeforePreviewShown() {
			viewState = ViewState.SWITCHING;
			if (model.ShopItemType == ShopItemType.LURE) {
				SetupLureTimerVisible();
			}
		}

		public void AfterPreviewShown() {
			this.viewState = ViewState.PREVIEW;
			inPreviewStateSwitch.Visible = true;
		}

		public void BeforePreviewHide() {
			this.viewState = ViewState.SWITCHING;
			inPreviewStateSwitch.Visible = false;
		}

		/// <summary>
		/// Back in SLOT, the lure timer may show again if the item has a category label.
		/// </summary>
		public void AfterPreviewHide() {
			this.viewState = ViewState.SLOT;
			if (model.ShopItemType == ShopItemType.LURE) {
				SetupLureTimerVisible();
			}
		}

		private bool IsInPreview {
			get {
				return viewState == ViewState.PREVIEW;
			}
		}

		private bool IsInSlot {
			get {
				return viewState == ViewState.SLOT;
			}
		}

	}

}
