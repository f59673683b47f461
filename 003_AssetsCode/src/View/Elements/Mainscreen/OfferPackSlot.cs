/*
 * Shop slot for an offer pack, filled from one of two sources. The first is the inherited
 * BaseOfferShopItem model, shown through OnModelUpdated. The second is an OfferPackModel given to
 * Setup, which is followed through its update event and marks the slot as a popup slot. Taps and
 * select-button clicks raise showPreview or hidePreview while the slot is outside preview. The
 * preview owner then calls AfterPreviewShown and AfterPreviewHide, which flip isInPreview. In
 * preview, or in a popup slot, the select buttons raise buy instead, and the pack elements become
 * clickable.
 */
using System;
using System.Collections;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.View.AdvancedInjectors;
using UnityEngine;
using UnityEngine.Serialization;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class OfferPackSlot : UpdatableElement<BaseOfferShopItem>, IShopItemSlot
	{
		public event Action<IShopItemSlot, IShopItem> showPreview;
		public event Action<IShopItemSlot, IShopItem> buy;
		public event Action hidePreview;

		public IShopItem Model { get{return model;} }
		public Widget PreviewRoot { get { return previewRoot; } }
		public Widget PriceRoot { get { return priceRoot; } }
		public Widget PaymentRoot { get { return paymentRoot; } }

		[SerializeField] protected PriceButtonAdvancedInjector buyButton;
		[SerializeField] protected ButtonAdvancedInjector payButton;
		[SerializeField] private LockitTextContent itemName;
		[SerializeField] private PackElementAdvancedInjector[] elements;
		[SerializeField] private OfferedBundleMultiplierValueBadgeAdvancedInjector multiplierBadge;
		[SerializeField] private ToggleStateSwitch expirationTimeStateSwitch;
		[SerializeField] private TimerTextContent expirationTimer;
		[SerializeField] private bool allowNullModel = false;
		[SerializeField] private Widget previewRoot;
		[SerializeField] private Widget priceRoot;
		[SerializeField] private Widget paymentRoot;
		[FormerlySerializedAs("price")]
		[SerializeField] private PriceElement priceElement;
		[SerializeField] private ElementVisibilityStateSwitch visibilityStateSwitch;
		[SerializeField] private TextContent itemsLeftLabel;
		[SerializeField] private ToggleStateSwitch scaleSwitch;
		/// <summary>
		/// When true, pack elements accept clicks only while the slot is in preview. When false,
		/// they accept clicks whenever the item can be bought.
		/// </summary>
		[SerializeField] private bool waitForPreviewToClick = true;

		private bool isInPreview = false;
		private bool isPopupSlot = false;
		private bool isBuyingAnimationOn = false;
		private bool isSelectInputBlocked = false;
		private Action onBoughtAnimationFinished;
		private OfferPackModel offerPackModel = null;

		private void Awake()
		{
			if(buyButton != null)
			{
				buyButton.clicked += OnSelectButtonClicked;
			}
			if(payButton != null)
			{
				payButton.clicked += OnSelectButtonClicked;
			}
			Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
		}

        /// <summary>
        /// Unsubscribes from the pack model's update event so that later updates do not reach a
        /// destroyed slot. It also runs any pending bought callback.
        /// </summary>
        protected override void OnDestroy()
		{
			base.OnDestroy();
			if(offerPackModel != null)
				offerPackModel.update -= OnOfferPackModelUpdated;
			if(isBuyingAnimationOn)
			{
				OnBoughtAnimationFinished();
			}
		}

		/// <summary>
		/// A coroutine stops when its object is disabled, so SelectAnimationCoroutine would never
		/// reach UnlockInput. The input lock it took is released here instead.
		/// </summary>
		protected override void OnDisable()
		{
			base.OnDisable();
			if(isSelectInputBlocked)
			{
				isSelectInputBlocked = false;
				Root.GetInstance().UnlockInput();
			}
			if(isBuyingAnimationOn)
			{
				OnBoughtAnimationFinished();
			}
		}

		protected override void OnModelUpdated()
		{
			SetupMultiplierBadge(model.Multiplier);
			SetupPackElements(model.Pack);
			SetupExpirationTime(model.ExpireTime);
			SetupShopTexts(model.ShopTitle);
			SetupItemsLeftText(model.PurchaseLeft);

			if(model.UseInAppPrice)
			{
				if(priceElement != null)
				{
					priceElement.Setup(model.InAppPrice);
				}
				SetupInAppPrice(model.CanBeBought, model.InAppPrice);
			}
			else
			{
				if(priceElement != null)
				{
					priceElement.Setup(model.Price.DefaultPrice);
				}
				SetupPrice(model.CanBeBought, model.Price);
			}
			// This step must come after SetupPrice or SetupInAppPrice, because those turn a button
			// back on. In the not-buyable branch that button is then hidden again, along with the
			// price root.
			if(model.CanBeBought)
			{
				visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
			}
			else
			{
				visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
				if(payButton != null)
					payButton.gameObject.SetActive(false);
				if(buyButton != null)
					buyButton.gameObject.SetActive(false);
				priceRoot.gameObject.SetActive(false);
			}
			SetupClickable();
		}

		private void SetupClickable()
		{
			foreach(PackElementAdvancedInjector i in elements)
			{
				// Example: with waitForPreviewToClick true and the slot outside preview, elements
				// are disabled. In preview they are enabled only if model.CanBeBought is true.
				i.Component.SetupClickEnabled((!waitForPreviewToClick || isInPreview) && model.CanBeBought);
			}
		}

		/// <summary>
		/// Detaches from the previous pack model before swapping models, refreshes the slot once
		/// right away, and then follows later updates.
		/// </summary>
		public void Setup(OfferPackModel packModel)
		{
			if(offerPackModel != null)
			{
				offerPackModel.update -= OnOfferPackModelUpdated;
			}
			offerPackModel = packModel;
			OnOfferPackModelUpdated();
			offerPackModel.update += OnOfferPackModelUpdated;
		}

		/// <summary>
		/// Differs from OnModelUpdated: it reads pack contents from Reward.CurrentPack and never
		/// touches priceElement or visibilityStateSwitch. It also uses buyButton without a null
		/// check. Setting isPopupSlot makes select clicks raise buy directly from then on.
		/// </summary>
		private void OnOfferPackModelUpdated()
		{
			SetupMultiplierBadge(offerPackModel.ValueMultiplier);
			SetupPackElements(offerPackModel.Reward.CurrentPack);
			SetupExpirationTime(offerPackModel.ExpireTime);

			if(offerPackModel.UseInAppPrice)
			{
				SetupInAppPrice(offerPackModel.CanBeBought, offerPackModel.InAppPrice);
			}
			else
			{
				SetupPrice(offerPackModel.CanBeBought, offerPackModel.Price);
			}

			SetupShopTexts(offerPackModel.ShopTitle);
			SetupItemsLeftText(offerPackModel.PurchaseLeft);
			buyButton.Component.SetEnabled(offerPackModel.CanBeBought);

			isPopupSlot = true;
		}

		public void AnimateAfterBuy(Action onFinish)
		{
			// Calls onFinish at once. No animation is played here.
			DelegateHelper.Invoke(onFinish);
		}

		private void OnBoughtAnimationFinished()
		{
			if (onBoughtAnimationFinished != null)
			{
				onBoughtAnimationFinished();
				// Clearing the callback after the call means each stored callback runs at most
				// once.
				onBoughtAnimationFinished = null;
			}
		}

		private void SetupMultiplierBadge(OfferValueMultiplier multiplier)
		{
			switch (multiplier.Type)
			{
				case OfferValueMultiplierType.None:
					multiplierBadge.gameObject.SetActive(false);
					break;
				default:
					multiplierBadge.gameObject.SetActive(true);
					multiplierBadge.Component.Setup(multiplier);
					break;
			}
		}

		private void SetupItemsLeftText(int purchaseLeft)
		{
			itemsLeftLabel.Text = purchaseLeft.ToString();
		}

		private void SetupPackElements(PackContentModel pack)
		{
			// Models beyond elements.Length are skipped, and elements beyond the model count keep
			// whatever they showed before. For example, 5 models and 3 elements fill only the
			// first 3.
			for(int i = 0; i < pack.UnsortedPackElementModels.Count; i++)
			{
				if(i < elements.Length)
				{
					elements[i].Component.Setup(pack.UnsortedPackElementModels[i]);
				}
			}
		}

		private void SetupExpirationTime(TimeModel timeModel)
		{
			// The timer state is always switched on, whatever time is left.
			expirationTimeStateSwitch.Switch(ToggleStateSwitch.State.ON);
			expirationTimer.Timestamp = timeModel.Timestamp;
		}

		private void SetupShopTexts(string nameTranslation)
		{
			if(itemName != null)
			{
				itemName.Text = nameTranslation;
			}
		}

		/// <summary>
		/// Hides the currency buy button and shows the pay button with the store's localized price
		/// text.
		/// </summary>
		private void SetupInAppPrice(bool canBeBought, InAppPriceModel price)
		{
			if(buyButton != null)
			{
				buyButton.gameObject.SetActive(false);
			}
			if(payButton != null)
			{
				payButton.gameObject.SetActive(true);
				payButton.Component.SetEnabled(canBeBought);
				payButton.Component.SetupTextPermanent(price.LocalizedPrice);
			}
		}

		/// <summary>
		/// The reverse of SetupInAppPrice: shows the buy button with the default currency price and
		/// hides the pay button.
		/// </summary>
		private void SetupPrice(bool canBeBought, PriceContentModel price)
		{
			if(buyButton != null)
			{
				buyButton.gameObject.SetActive(true);
				buyButton.Component.SetEnabled(canBeBought);
				buyButton.Setup(price.DefaultPrice);
			}
			if(payButton != null)
			{
				payButton.gameObject.SetActive(false);
			}
		}

		private void OnSelectButtonClicked()
		{
			// In preview or in a popup slot a click means purchase. Otherwise the first click asks
			// to open the preview.
			if(isInPreview || isPopupSlot)
			{
				DelegateHelper.Invoke(buy, this, model);
			}
			else if(allowNullModel || (model != null && CanBeBought()) )
			{
				DelegateHelper.Invoke(showPreview, this, model);
			}
		}

		private bool OnTap(global::Dallato.Input.Events.TapInfo ti)
		{
			// Returns true only when the tap was handled by starting preview logic. Taps while in
			// preview are left unhandled.
			if(!isInPreview)
			{
				NotifyPreviewShow();
				return true;
			}
			return false;
		}

		private void NotifyPreviewShow()
		{
			// The hide test reads the model's CanBeBought property, while the show test uses the
			// local CanBeBought() check. If the property is true but no purchases or time remain,
			// neither event fires.
			if(!allowNullModel && ( model == null || !model.CanBeBought ) )
			{
				DelegateHelper.Invoke(hidePreview);
			}
			else if(allowNullModel || (model != null && CanBeBought()) )
			{
				DelegateHelper.Invoke(showPreview, this, model);
			}
		}

		private bool CanBeBought()
		{
			// Example: PurchaseLeft 0, or TimeToEnd 0 or less, gives false.
			return model.PurchaseLeft > 0 && model.ExpireTime.TimeToEnd > 0;
		}

		public void BeforePreviewShown()
		{}

		public void AfterPreviewShown()
		{
			// Refreshes pack element clickability, because it depends on isInPreview.
			isInPreview = true;
			SetupClickable();
		}

		public void BeforePreviewHide()
		{}

		public void AfterPreviewHide()
		{
			isInPreview = false;
			SetupClickable();
		}

		public void SelectAnimation()
		{
			StartCoroutine(SelectAnimationCoroutine());
		}

		private IEnumerator SelectAnimationCoroutine()
		{
			// With no scaleSwitch nothing happens. Otherwise input is blocked for the switch's
			// transition duration while it scales on and then off. The flag lets OnDisable undo
			// the block if the coroutine is cut short.
			if(scaleSwitch != null)
			{
				Root.GetInstance().BlockInput();
				isSelectInputBlocked = true;
				scaleSwitch.Switch(true);
				yield return new WaitForSeconds(scaleSwitch.TransitionDuration);
				scaleSwitch.Switch(false);
				isSelectInputBlocked = false;
				Root.GetInstance().UnlockInput();
			}
		}
	}
}
