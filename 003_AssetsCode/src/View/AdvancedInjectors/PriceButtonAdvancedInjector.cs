/*
 * Extends the button injector for PriceButton. After the base configuration runs, it copies the
 * serialized translationId into the button, and Setup forwards a single price model to it.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content.Price;
using UnityEngine;

namespace Assets.Code.View.AdvancedInjectors
{
	public class PriceButtonAdvancedInjector :
		TemplatedButtonAdvancedInjector<PriceButton>,
		global::Dallato.ISetupable<SinglePriceContentModel>
	{
		[SerializeField]
		private string translationId;

		protected override void AfterInit()
		{
			base.AfterInit();
			Component.PriceTranslationId = translationId;
		}

		public void Setup(SinglePriceContentModel price)
		{
			Component.Setup(price);
		}
	}
}
