using Assets.Code.Gui;
using Assets.Code.Model.Messages;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Tells the player the place the last championship promoted them to.
	/// </summary>
	public class ChampionshipPromotionWindow : Window, ISetupable<ChampionshipPromotionMessageModel>
	{
		[SerializeField]
		private TextContent placeText;
		[SerializeField]
		private ButtonInjector okButton;

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += OnCloseButtonClicked;
		}

		public void Setup(ChampionshipPromotionMessageModel message)
		{
			placeText.Text = message.Place.ToString();
		}
	}
}
