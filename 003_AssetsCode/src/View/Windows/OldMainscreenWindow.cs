/*
 * Mainscreen window variant with only an offer-pack button and a ranking button, both bound in
 * Awake after the base setup.
 */
namespace Assets.Code.View.Windows
{
	using UnityEngine;
	using Assets.Code.Gui;
	using global::Dallato;
	using Assets.Code.Model;
	using Assets.Code.View.Elements.Mainscreen;

	public class OldMainscreenWindow : BaseMainscreenWindow
	{
		[SerializeField] OfferPackButton offerPackButton = null;
		[SerializeField] Button rankingButton = null;

		public override void SetupOfferPack(OfferPackModel model)
		{
			// The model is passed even when null; this variant never toggles the button's
			// visibility.
			this.offerPackButton.Setup(model);
		}

		protected override void Awake()
		{
			base.Awake();

			this.offerPackButton.clicked += this.showOfferPack;
			this.rankingButton.clicked += openRankingWindow;
		}
	}
}
