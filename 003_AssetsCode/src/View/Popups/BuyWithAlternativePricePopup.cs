using System;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Price;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Popups
{
	/// <summary>
	/// Offers to pay with the alternative price: the confirm button shows that price and raises
	/// onConfirmClicked.
	/// </summary>
	public class BuyWithAlternativePricePopup : Window, ISetupable<SinglePriceContentModel>
	{
		public event Action onConfirmClicked;

		[SerializeField]
		private PriceButtonInjector confirmButton;

		protected override void Awake()
		{
			base.Awake();
			confirmButton.clicked += OnConfirmButtonClicked;
		}

		public void Setup(SinglePriceContentModel price)
		{
			confirmButton.Setup(price);
		}

		private void OnConfirmButtonClicked()
		{
			if (onConfirmClicked != null)
			{
				onConfirmClicked();
			}
		}
	}
}
