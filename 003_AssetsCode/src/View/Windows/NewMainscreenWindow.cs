/*
 * Mainscreen window variant that, in Awake after the base setup, binds its offer-pack element and
 * its ranking, settings, gift-code and drop-down buttons. Clicks and the drop-down menu's fishery
 * choice are forwarded to public OrderedDelegate fields that other code subscribes to.
 */
namespace Assets.Code.View.Windows
{
	using UnityEngine;
	using Assets.Code.Gui;
	using global::Dallato;
	using Assets.Code.Model;
	using Assets.Code.View.Elements.Mainscreen;

	public class NewMainscreenWindow : BaseMainscreenWindow
	{
		[SerializeField] OfferPackElement offerPackElement = null;
		[SerializeField] Button rankingButton = null;
		[SerializeField] Button settingsButton = null;
		[SerializeField] Button giftCodeButton = null;
		[SerializeField] Button dropDownButton = null;
		[SerializeField] MainscreenDropDownMenu dropDownMenu = null;

		public OrderedDelegate openSettingsWindow = new OrderedDelegate();
		public OrderedDelegate openGiftCodeWindow = new OrderedDelegate();
		public OrderedDelegate openChooseFisheryWindow = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();

			this.offerPackElement.clicked += showOfferPack;
			this.rankingButton.clicked += openRankingWindow;
			// The click argument is ignored; this only opens the menu, and HideDropDownMenu closes
			// it.
			this.dropDownButton.clicked += (_)=>this.dropDownMenu.Show();
			this.settingsButton.clicked += openSettingsWindow;
			this.giftCodeButton.clicked += openGiftCodeWindow;
			this.dropDownMenu.chooseFishery += openChooseFisheryWindow;
		}

		public override void SetupOfferPack(OfferPackModel model)
		{
			// A null model hides the element, but Setup still receives the null.
			offerPackElement.gameObject.SetActive(model != null);
			offerPackElement.Setup(model);
		}

		public void HideDropDownMenu()
		{
			dropDownMenu.Hide();
		}
	}
}
