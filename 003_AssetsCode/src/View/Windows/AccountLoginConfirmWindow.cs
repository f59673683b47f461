/*
 * A yes/no confirmation window: its description shows another account's level and name, and each
 * button click is raised as the onYes or onNo event.
 */
using Assets.Code.Gui;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class AccountLoginConfirmWindow : Window, ISetupable<int, string>
	{
		public event Action onYes;
		public event Action onNo;

		[SerializeField]
		private ButtonInjector yesButton;
		[SerializeField]
		private ButtonInjector noButton;
		[SerializeField]
		private TextContent description;

		protected override void Awake()
		{
			base.Awake();
			yesButton.clicked += OnYesButtonClicked;
			noButton.clicked += OnNoButtonClicked;
		}

		public void Setup(int otherPlayerLevel, string otherPlayerName)
		{
			// Both placeholders are replaced by plain string substitution; for example, level 12
			// turns "{LEVEL}" into "12" wherever it appears in the template.
			description.Text = Lockit.GetLockit("gameCenterLoginDescription").Replace("{LEVEL}", otherPlayerLevel.ToString()).Replace("{NAME}", otherPlayerName);
		}

		private void OnYesButtonClicked()
		{
			if (onYes != null)
			{
				onYes();
			}
		}

		private void OnNoButtonClicked()
		{
			if (onNo != null)
			{
				onNo();
			}
		}
	}
}
