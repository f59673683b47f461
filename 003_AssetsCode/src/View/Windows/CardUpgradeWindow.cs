using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Plays the fusion of a just upgraded lure card. Back closes it like its close button, so the
	/// state hears about the end of the fusion either way.
	/// </summary>
	public class CardUpgradeWindow : Window, ISetupable<LureModel>
	{
		[SerializeField]
		private LureCardElement card;

		public void Setup(LureModel lure)
		{
			card.Setup(lure);
			card.ShowFusionAnimation();
		}

		public void OnNativeBackClicked()
		{
			OnCloseButtonClicked();
		}
	}
}
