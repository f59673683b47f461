/*
 * Button for the main screen that shows whether an offer pack exists and, if one does, when it
 * expires. A click passes the current model, which may be null, to the clicked listeners.
 */
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class OfferPackButton : SetupableElement<OfferPackModel>
	{
		public OrderedDelegate<OfferPackModel> clicked = new OrderedDelegate<OfferPackModel>();

		[SerializeField] private Gui.Button button;
		[SerializeField] private Gui.StateSwitches.ToggleStateSwitch hasOfferPack;
		[SerializeField] private TimerTextContent timer;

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
			// With a null model the state switch goes off and the timer keeps its last timestamp.
			hasOfferPack.Switch(model != null);
			if(model != null)
			{
				timer.Timestamp = model.ExpireTime.Timestamp;
			}
		}
	}
}
