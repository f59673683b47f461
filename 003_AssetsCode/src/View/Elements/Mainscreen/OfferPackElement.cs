/*
 * Displays an offer pack: its expiry timer, its reward pack elements, an optional name and a value
 * multiplier badge. Clicks are forwarded to clicked along with the current model.
 */
using Assets.Code.Gui;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class OfferPackElement : SetupableElement<OfferPackModel>
	{
		public OrderedDelegate<OfferPackModel> clicked = new OrderedDelegate<OfferPackModel>();

		[SerializeField] private Gui.Button button;
		[SerializeField] private TimerTextContent timer;
		[SerializeField] private PackElement[] packElements;
		[SerializeField] private OfferedBundleMultiplierValueBadge multiplierBadge;
		[SerializeField] private LockitTextContent offerPackName;

		private void Awake()
		{
			button.clicked += (b) => 
			{
				clicked.Invoke(model);
			};
		}

		protected override void OnModelChanged()
		{
			base.OnModelChanged();
			// Unlike OfferPackButton, this code reads model without a null check, so a model must
			// be set before this runs.
			timer.Timestamp = model.ExpireTime.Timestamp;
			Helper.SetupPackElementsWithReward(packElements, model.Reward);
			SetupMultiplierBadge(model.ValueMultiplier);
			// The name field is optional, so its setup is skipped when it is not assigned.
			offerPackName?.Setup(model.ShopTitle);
		}

		private void SetupMultiplierBadge(Assets.Code.Model.Content.OfferValueMultiplier multiplier)
		{
			// A multiplier type of None hides the badge. Every other type shows it and passes the
			// multiplier on to be formatted.
			switch(multiplier.Type)
			{
				case Assets.Code.Model.Content.OfferValueMultiplierType.None:
					multiplierBadge.gameObject.SetActive(false);
					break;
				default:
					multiplierBadge.gameObject.SetActive(true);
					multiplierBadge.Setup(multiplier);
					break;
			}
		}
	}
}
