/*
 * Shows a shop bundle only while it can be bought, filling the price button and a fixed set of
 * pack element slots from the bundle's current reward pack. The price button and the buy button
 * both raise buyClicked.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content.Reward;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.SpecialOffers
{
	public class ChallengeBundleElement : MonoBehaviour
	{
		[SerializeField]
		private PriceButtonInjector priceButtonInjector;
		[SerializeField]
		private PackElement[] packElements;
		[SerializeField]
		private PackLayout packLayout;
		[SerializeField]
		private Button buyButton;

		/// <summary>
		/// Starting with an empty delegate lets buyClicked be invoked before anyone assigns it.
		/// </summary>
		public System.Action buyClicked = () => { };

		private void Awake()
		{
			priceButtonInjector.clicked += OnBuyButtonClicked;
			buyButton.clicked += OnBuyButtonClicked;
		}

		public void Setup(ShopBundleModel item)
		{
			// A null model counts as unavailable, so the element hides itself and skips the rest
			// of the setup.
			gameObject.SetActive(IsAvailable(item));
			if (IsAvailable(item))
			{
				SetupButton(item);
				SetupPackElements(item.Reward);
			}
		}

		private bool IsAvailable(ShopBundleModel model)
		{
			return model == null ? false : model.CanBeBought;
		}

		private void SetupButton(ShopBundleModel item)
		{
			if (item.UseInAppPrice)
			{
				priceButtonInjector.Component.Setup(item.InAppPrice);
			}
			else
			{
				priceButtonInjector.Component.Setup(item.Price.DefaultPrice);
			}
		}

		private void SetupPackElements(RewardContentModel reward)
		{
			var elements = reward.CurrentPack.PackElementModels;
			// Slots beyond the element count are hidden, and elements beyond the slot count are
			// not shown. For example, 3 slots and 2 elements set up slots 0 and 1 and hide slot 2.
			for (int i = 0; i < packElements.Length; i++)
			{
				packElements[i].gameObject.SetActive(elements.Count > i);
				if (elements.Count > i)
					packElements[i].Setup(elements[i]);
			}

			// The layout is revalidated after slot visibility changes, so hidden slots are packed
			// out.
			packLayout.Revalidate();
		}

		/// <summary>
		/// The parameterless overload matches the injector's clicked delegate, and the Button
		/// overload below matches the button's delegate.
		/// </summary>
		private void OnBuyButtonClicked()
		{
			buyClicked();
		}

		private void OnBuyButtonClicked(Button button)
		{
			buyClicked();
		}
	}
}
