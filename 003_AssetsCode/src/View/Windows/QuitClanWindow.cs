/*
 * Confirmation dialog for leaving a clan that shows its name. Yes raises yesButtonClicked, and no
 * closes the window through the base close handler.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class QuitClanWindow : Window, ISetupable<ClanModel>
	{
		[SerializeField] private ButtonInjector yesButton;
		[SerializeField] private ButtonInjector noButton;
		[SerializeField] private TextContent clanName;

		public event Action yesButtonClicked;

		/// <summary>
		/// Buttons are wired in Awake, so they work before and independently of Setup.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			yesButton.clicked += OnYesButtonClicked;
			noButton.clicked += OnCloseButtonClicked;
		}

		public void Setup(ClanModel model)
		{
			clanName.Text = model.Name;
		}

		private void OnYesButtonClicked()
		{
			if (yesButtonClicked != null)
			{
				yesButtonClicked.Invoke();
			}
		}
	}
}
