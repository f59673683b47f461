/*
 * Summarises finished clan donations: who gave how much, the lure card received and the total
 * amount. The OK button closes the window.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Messages;
using Values = Assets.Code.Utils.Lockit.Values;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ClanDonationSummaryWindow : Gui.Window, ISetupable<ClanDonationsFinishedMessage>
	{
		[SerializeField]
		private ButtonInjector okButton;
		[SerializeField]
		private TextContent[] givers;
		[SerializeField]
		private LureCardSimplifiedElementInjector cardInjector;
		[SerializeField]
		private TextContent amount;

		protected override void Awake() {
			base.Awake();
			okButton.clicked += OnOkButtonClicked;
		}

		public void Setup(ClanDonationsFinishedMessage model) {
			// Fills a fixed set of text slots from the givers list and hides the rest. With three
			// slots and two givers, slots 0 and 1 show text and slot 2 is hidden. Givers beyond
			// the slot count are not shown.
			for (int i = 0; i < givers.Length; i++) {
				if (i < model.Givers.Count) {
					givers[i].gameObject.SetActive(true);
					givers[i].Text = Values.GetMultiplyText(model.Givers[i].Amount) + " " + model.Givers[i].Name;
				} else {
					givers[i].gameObject.SetActive(false);
				}
			}
			cardInjector.Component.Setup(model.Lure);
			amount.Text = Values.GetAddText(model.Amount);
		}

		private void OnOkButtonClicked() {
			OnCloseButtonClicked();
		}
	}
}
