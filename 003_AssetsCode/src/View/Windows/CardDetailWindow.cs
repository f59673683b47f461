using System;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// One lure card with its upgrade button; the button shows the next upgrade's price and is
	/// shown only while the lure can be upgraded.
	/// </summary>
	public class CardDetailWindow : Window, ISetupable<LureModel>
	{
		public event Action upgrade;

		[SerializeField]
		private LureCardElement card;
		[SerializeField]
		private PriceButtonInjector upgradeButton;

		protected override void Awake()
		{
			base.Awake();
			upgradeButton.clicked += OnUpgradeClicked;
		}

		public void Setup(LureModel lure)
		{
			card.Setup(lure);
			upgradeButton.gameObject.SetActive(lure.IsUpgradeable);
			if (lure.IsUpgradeable)
			{
				upgradeButton.Setup(lure.NextUpgrade.UpgradePrice.DefaultPrice);
			}
		}

		private void OnUpgradeClicked()
		{
			if (upgrade != null)
			{
				upgrade();
			}
		}
	}
}
