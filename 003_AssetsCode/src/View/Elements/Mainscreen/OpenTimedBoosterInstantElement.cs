/*
 * Popup that offers instant opening of a timed booster for a price. Setup shows it and stores the
 * confirm callback. A price click hides it and then calls that callback, while the close button
 * only hides it.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class OpenTimedBoosterInstantElement : MonoBehaviour
	{
		[SerializeField] private PriceButtonInjector priceButton;
		[SerializeField] private ButtonInjector closeButton;

		private Action onOk;

		private void Awake()
		{
			priceButton.clicked += OnPriceButtonClicked;
			closeButton.clicked += Hide;
		}

		public void Setup(TimedBoosterModel model, Action onOk)
		{
			gameObject.SetActive(true);
			priceButton.Setup(model.PriceToInstantOpen);
			// Replaces any earlier callback, so only the latest Setup's onOk can run.
			this.onOk = onOk;
		}

		private void OnPriceButtonClicked ()
		{
			Hide();
			DelegateHelper.Invoke(onOk);
		}

		private void Hide()
		{
			gameObject.SetActive(false);
		}
	}
}
