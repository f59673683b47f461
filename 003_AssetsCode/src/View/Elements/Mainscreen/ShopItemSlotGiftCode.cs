/*
 * Shows a gift-code offer with a name and expiration timer, and forwards its button's clicks to
 * the public openGiftCodeWindow delegate, to which other code adds listeners. It exposes its model
 * and its preview, price and payment roots like the regular shop slot. Its preview,
 * purchase-animation and selection calls do nothing.
 */
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;
using Button = Assets.Code.Gui.Button;

namespace Assets.Code.View.Elements.Mainscreen {

	public class ShopItemSlotGiftCode : UpdatableElement<BaseOfferShopItem>, IShopItemSlot {
		
		[SerializeField]
		protected Button button = null;

		[SerializeField]
		private LockitTextContent itemName = null;

		[SerializeField]
		private TimerTextContent expirationTimer = null;

		[SerializeField]
		private Widget previewRoot = null;

		[SerializeField]
		private Widget priceRoot = null;

		[SerializeField]
		private Widget paymentRoot = null;
		/// <summary>
		/// Registered with the button in Awake and removed in OnDestroy. A button click runs
		/// whatever listeners other code has added to it.
		/// </summary>
		public OrderedDelegate openGiftCodeWindow = new OrderedDelegate();

		/// <summary>
		/// Returns the typed model as IShopItem for callers that handle slots generically.
		/// </summary>
		public IShopItem Model
		{
			get { return this.model; }
		}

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

		public event Action<IShopItemSlot, IShopItem> showPreview;
		public event Action hidePreview;
		public event Action<IShopItemSlot, IShopItem> buy;

		/// <summary>
		/// Unity's null check on the button: a slot without a button never forwards clicks.
		/// </summary>
		private void Awake() {
			if (button)
			{
				button.clicked += openGiftCodeWindow;
			}
		}

		protected override void OnDestroy() {
			base.OnDestroy();
			if (button)
			{
				button.clicked -= openGiftCodeWindow;
			}
		}
		/// <summary>
		/// This slot has no preview states or animations, so these calls have no effect here.
		/// </summary>
		public void Setup()
		{
			
		}

		public void AfterPreviewHide()
		{
		}

		public void AfterPreviewShown()
		{
		}

		public void AnimateAfterBuy(Action onFinish)
		{
		}

		public void BeforePreviewHide()
		{
		}

		public void BeforePreviewShown()
		{
		}

		public void SelectAnimation()
		{
		}
	}

}
