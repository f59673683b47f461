/*
 * Shows a newly created clan through a clan element. The confirm button is wired in Awake to the
 * base window's close handler, so confirming closes the window.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ClanCreatedWindow : Gui.Window, ISetupable<ClanModel>
	{
		[SerializeField]
		private ButtonInjector confirmButton;
		[SerializeField]
		private Elements.Mainscreen.Clans.ClanElement clanElement;

		protected override void Awake() {
			base.Awake();
			confirmButton.clicked += OnCloseButtonClicked;
		}

		public void Setup(ClanModel model) {
			clanElement.Setup(model);
		}
	}
}
